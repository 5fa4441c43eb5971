/*
 * Plays clips on one VideoPlayer and wires four buttons to play, pause, skip forward and skip
 * back. Update watches for the end of the current clip. At the end of the first clip it calls
 * moveon(1) to load Chapter1videos[1]; at the end of the second it only pauses. The static
 * Part1videonum records the stage and keeps its value across scene loads.
 */
using UnityEngine;
using UnityEngine.Video;
using UnityEngine.UI;

public class Part1VideoManage : MonoBehaviour
{
    public GameObject video;
    public GameObject QuestionMenu;
    public GameObject NextMenu;
    public RawImage image;
    public VideoPlayer vplayer;
    public AudioSource audiosc;
    public Button Btn_Play;
    public Button Btn_Pause;
    public Button Btn_Gogogo;
    public Button Btn_BackBack;
    public string eheh;

    public VideoClip[] Chapter1videos;

    public static int videonumber = 0;
    public static int Part1videonum = 1;
    public static int writenote = 0;


    void Awake()
    {
        // Image, player and audio source all come from the object in the video field, which must
        // carry all three. Any values set in the inspector are replaced here, and other components
        // read vplayer afterwards.
        image = video.GetComponent<RawImage>();
        vplayer = video.GetComponent<VideoPlayer>();
        audiosc = video.GetComponent<AudioSource>();
        
        Btn_Play.onClick.AddListener(() => { OnAction(0); });
        Btn_Pause.onClick.AddListener(() => { OnAction(1); });
        Btn_Gogogo.onClick.AddListener(() => { OnAction(2); });
        Btn_BackBack.onClick.AddListener(() => { OnAction(3); });
        
        vplayer.Play();
    }

    // Update is called once per frame
    void Update()
    {
        // The end check runs only after frame 600. A clip counts as ended when frameCount minus
        // frame is 3 or less while it is prepared and playing; for example, frameCount 9000 and
        // frame 8998 leave 2. The & operator evaluates every condition.
        if (vplayer.frame > 600)
        {
            if ((long)vplayer.frameCount - vplayer.frame <= 3 & vplayer.isPrepared == true & vplayer.isPlaying == true & Part1videonum == 1)
            {
                vplayer.Pause();
                moveon(1);
            }
            else if((long)vplayer.frameCount - vplayer.frame <= 3 & vplayer.isPrepared == true & vplayer.isPlaying == true & Part1videonum == 2)
            {
                vplayer.Pause();
            }
        }
        
    }

    private void OnAction(int num)
    {
        switch (num)
        {
            case 0:
                vplayer.Play();
                Time.timeScale = 1;
                break;
            case 1:
                vplayer.Pause();
                // Pausing also sets Time.timeScale to 0, which freezes time-scaled logic in every
                // script; case 0 restores it to 1.
                Time.timeScale = 0;
                break;
            case 2:
                // vplayer.time is in seconds, so these two cases shift playback ten seconds either
                // way.
                vplayer.time += 10;
                break;
            case 3:
                vplayer.time -= 10;
                break;
            default:
                break;


        }


    }
    public void Letsplay(int mod)
    {
        // With mod 0, the method loads Chapter1videos[videonumber] and then recurses with mod 1 to
        // start it. Mod 1 alone just plays the clip that is already loaded.
        if(mod == 0)
        {
            vplayer.clip = Chapter1videos[videonumber];
            Letsplay(1);

        }
        if (mod == 1)
        {
            vplayer.Play();
        }
    }
    public void moveon(int mod)
    {
        if(mod == 1)
        {
            Part1videonum = 2;
            vplayer.clip = Chapter1videos[1];
            vplayer.Play();
        }
        else if(mod == 2)
        {
            
        }
    }
}
