using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the current frame of the Part 1 video against its total frame count, as in "120/4500".
/// </summary>
public class Part1TimeText : MonoBehaviour
{
    private Text thistime;
    public GameObject thevideo;
    private long framenow;
    // Start is called before the first frame update
    void Start()
    {
        thistime = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
       framenow = thevideo.GetComponent<Part1VideoManage>().vplayer.frame;
        thistime.text = framenow + "/" + thevideo.GetComponent<Part1VideoManage>().vplayer.frameCount;
    }
}
