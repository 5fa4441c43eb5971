using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;

/// <summary>
/// Shows the video's current frame over its total frame count as text on this object, refreshed
/// every frame.
/// </summary>
public class Timetext : MonoBehaviour
{
    Text thistime;
    public GameObject thevideo;

    long framenow;
    // Start is called before the first frame update
    void Start()
    {
        thistime = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        framenow=thevideo.GetComponent<Scene1ExploreVPmanager>().vplayer.frame;
        thistime.text=framenow+"/"+thevideo.GetComponent<Scene1ExploreVPmanager>().vplayer.frameCount;
    }
}
