/*
 * Lets nine buttons choose which Chapter3 clip plays on a single VideoPlayer, showing the video
 * texture while a clip runs and a still image otherwise. Awake puts up the still and wires button
 * n to clip index n-1. changevideo swaps in the video texture, loads and plays the clip and
 * records its index. Update watches for the clip's last frames and uses that recorded index.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using UnityEngine.Events;

public class Explore03VideoManagement : MonoBehaviour
{
    private RawImage image;
    private VideoPlayer vplayer;
    public Texture VideoTexture;
    public Texture ImageTexture;
    int videonumber;
     public VideoClip[] Chapter3;
      public static int UnitNumber;
    public Button btn1;
    public Button btn2;
    public Button btn3;
    public Button btn4;
    public Button btn5;
    public Button btn6;
    public Button btn7;
    public Button btn8;
    public Button btn9;
    void Awake()
    {
        image = GetComponent<RawImage>();
        vplayer = GetComponent<VideoPlayer>();
        image.texture = ImageTexture;
        // Button n plays Chapter3[n-1], so Chapter3 needs at least nine clips.
        btn1.onClick.AddListener(() => {
                changevideo(0);
 
            });
            btn2.onClick.AddListener(() => {
                changevideo(1);
 
            });
            btn3.onClick.AddListener(() => {
                changevideo(2);
 
            });
            btn4.onClick.AddListener(() => {
                changevideo(3);
 
            });
            btn5.onClick.AddListener(() => {
                changevideo(4);
 
            });
            btn6.onClick.AddListener(() => {
                changevideo(5);
 
            });
            btn7.onClick.AddListener(() => {
                changevideo(6);
 
            });
            btn8.onClick.AddListener(() => {
                changevideo(7);
 
            });
            btn9.onClick.AddListener(() => {
                changevideo(8);
 
            });
    }

    // Update is called once per frame
    void Update()
    {if(videonumber==8)
    {
        
        // For the ninth clip (index 8) the player is stopped at the end and the video texture
        // stays up; every other clip falls back to the still image instead.
        if((long)vplayer.frameCount-vplayer.frame<=2&&vplayer.isPrepared)
        {vplayer.Stop();
        }
    }
      else  if((long)vplayer.frameCount-vplayer.frame<=2&&vplayer.isPrepared)
        {
        image.texture = ImageTexture;
        }
    }
    void changevideo(int f)
    {image.texture = VideoTexture;
        vplayer.clip =Chapter3[f];
        vplayer.Play();
        videonumber = f;
    }
}
