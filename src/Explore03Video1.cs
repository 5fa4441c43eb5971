/*
 * Starts the attached video as soon as the object wakes. Once playback is within two frames of the
 * clip's end, it stops the player, swaps the RawImage to the still texture Tex and shows the Tiwen
 * panel found under Canvas.
 */
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;
using UnityEngine.Video;
public class Explore03Video1 : MonoBehaviour
{
    private VideoPlayer vplayer;
    private RawImage image;
    public RenderTexture ReTex;
    public Texture Tex;
    GameObject questionpanel;
    GameObject canvas;
    void Awake()
    {
        image = GetComponent<RawImage>();
        vplayer = GetComponent<VideoPlayer>();
        vplayer.Play();
        canvas = GameObject.Find("Canvas");
        questionpanel = canvas.transform.Find("Tiwen").gameObject;
    }
    // Update is called once per frame
    void Update()
    {
        if((long)vplayer.frameCount-vplayer.frame<=2&&vplayer.isPrepared)
        {vplayer.Stop();
        image.texture = Tex;
        questionpanel.SetActive(true);
        }
    }


}
