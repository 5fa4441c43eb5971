using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the current frame of the Part 1 video against its total frame count, as in "120/4500".
/// </summary>
public class Part1TimeText : MonoBehaviour
{
    private Text thistime;
    public GameObject thevideo;
    private ulong countfram;
    private long countframl;
    private long framenow;
    // Start is called before the first frame update
    void Start()
    {
        thistime = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
       // frameCount is a ulong and frame is a long, so the count is cast to long so both are shown
       // the same way.
       countfram = thevideo.GetComponent<Part1VideoManage>().vplayer.frameCount;
       countframl = (long)countfram;
       framenow = thevideo.GetComponent<Part1VideoManage>().vplayer.frame;
        thistime.text = framenow + "/" + countframl;
    }
}
