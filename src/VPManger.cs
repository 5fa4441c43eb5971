/*
 * The chapter comes from SystemManage.ChapterNumber, clips come from the VideoResourceManager on
 * the same GameObject, and the current unit index is the static VideoResourceManager.UnitNumber,
 * which Update advances. Awake wires the eight buttons to OnAction, loads the chapter's clip 0 and
 * starts playback; OnAction covers play, pause and 20-second seeks.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;

/// <summary>
/// Plays the chapter's first clip on load and moves to the next unit clip when the current one
/// nearly ends, up to the chapter's last clip.
/// </summary>
public class VPManger : MonoBehaviour
{
    public GameObject video;
    public RawImage image;
    public VideoPlayer vplayer;
    public Slider slidervideo;
    public Button Btn_Play;
    public Button Btn_Pause;
    public Button Btn_Gogogo;
    public Button Btn_BackBack;

    public Button Btn_Good;
    public Button Btn_Bad;
    public Button Btn_Note;
    public Button Btn_Hahehu;
    public int k;
    public int Videonumber;
    public string eheh;

    void Awake()
    {
        k = 1;
        image = video.GetComponent<RawImage>();
        vplayer = video.GetComponent<VideoPlayer>();
        Btn_Play.onClick.AddListener(() =>
        {
            OnAction(0);
        });
        Btn_Pause.onClick.AddListener(() =>
        {
            OnAction(1);
        });
        Btn_Gogogo.onClick.AddListener(() =>
        {
            OnAction(2);
        });
        Btn_BackBack.onClick.AddListener(() =>
        {
            OnAction(3);
        });
        Btn_Good.onClick.AddListener(() =>
        {
            OnAction(4);
        });
        Btn_Bad.onClick.AddListener(() =>
        {
            OnAction(5);
        });
        Btn_Note.onClick.AddListener(() =>
        {
            OnAction(6);
        });
        Btn_Hahehu.onClick.AddListener(() =>
        {
            OnAction(7);
        });
    

    // ChapterNumber 1 to 6 picks the matching ChapterN array; any other value leaves whatever clip
    // the VideoPlayer already had.
    if(SystemManage.ChapterNumber==1)    vplayer.clip =GetComponent<VideoResourceManager>().Chapter1[0];
        else if(SystemManage.ChapterNumber==2)    vplayer.clip =GetComponent<VideoResourceManager>().Chapter2[0];
        else if(SystemManage.ChapterNumber==3)    vplayer.clip =GetComponent<VideoResourceManager>().Chapter3[0];
        else if(SystemManage.ChapterNumber==4)    vplayer.clip =GetComponent<VideoResourceManager>().Chapter4[0];
    else if(SystemManage.ChapterNumber==5)    vplayer.clip =GetComponent<VideoResourceManager>().Chapter5[0];
    else if(SystemManage.ChapterNumber==6)    vplayer.clip =GetComponent<VideoResourceManager>().Chapter6[0];




    vplayer.Play();
    }

    // Update is called once per frame
    void Update()
    {
        // Fires when the clip is within three frames of its end; isPrepared is false while a newly
        // assigned clip loads, which keeps the following frames from advancing again before the
        // new clip's counts are known.
        if((long)vplayer.frameCount-vplayer.frame<=3&&vplayer.isPrepared)
        {if(SystemManage.ChapterNumber==1&&VideoResourceManager.UnitNumber+1<GetComponent<VideoResourceManager>().Chapter1.Length)
            {VideoResourceManager.UnitNumber++;
                // The incremented static UnitNumber is both the index used here and the value the
                // next end check compares against the array length.
                vplayer.clip =GetComponent<VideoResourceManager>().Chapter1[VideoResourceManager.UnitNumber];
                vplayer.Play();
            }else if(SystemManage.ChapterNumber==2&&VideoResourceManager.UnitNumber+1<GetComponent<VideoResourceManager>().Chapter2.Length)
            {   VideoResourceManager.UnitNumber++;
                vplayer.clip =GetComponent<VideoResourceManager>().Chapter2[VideoResourceManager.UnitNumber];
                vplayer.Play();
            }else if(SystemManage.ChapterNumber==3&&VideoResourceManager.UnitNumber+1<GetComponent<VideoResourceManager>().Chapter3.Length)
            {   VideoResourceManager.UnitNumber++;
                vplayer.clip =GetComponent<VideoResourceManager>().Chapter3[VideoResourceManager.UnitNumber];
                vplayer.Play();
            }else if(SystemManage.ChapterNumber==4&&VideoResourceManager.UnitNumber+1<GetComponent<VideoResourceManager>().Chapter4.Length)
            {   VideoResourceManager.UnitNumber++;
                vplayer.clip =GetComponent<VideoResourceManager>().Chapter4[VideoResourceManager.UnitNumber];
                vplayer.Play();
            }else if(SystemManage.ChapterNumber==5&&VideoResourceManager.UnitNumber+1<GetComponent<VideoResourceManager>().Chapter5.Length)
            {   VideoResourceManager.UnitNumber++;
                vplayer.clip =GetComponent<VideoResourceManager>().Chapter5[VideoResourceManager.UnitNumber];
                vplayer.Play();
            }else if(SystemManage.ChapterNumber==6&&VideoResourceManager.UnitNumber+1<GetComponent<VideoResourceManager>().Chapter6.Length)
            {   VideoResourceManager.UnitNumber++;
                vplayer.clip =GetComponent<VideoResourceManager>().Chapter6[VideoResourceManager.UnitNumber];
                vplayer.Play();
            }}
    }
        void OnAction(int num)
        {
                switch (num)
                {
            case 0:
                vplayer.Play();
                Time.timeScale = 1;
                break;

            case 1:
                vplayer.Pause();
                  // Time.timeScale is global, so pausing also stops time-scaled updates everywhere
                  // until Play restores 1.
                  Time.timeScale = 0;
                break;

            case 2:
                // Forward and back move the playhead by 20 seconds, unlike the 10-second steps in
                // Scene1ExploreVPmanager.
                vplayer.time = vplayer.time + 20;
                break;
            case 3:
                vplayer.time = vplayer.time - 20;
                break;
            // The Good, Bad, Note and Hahehu buttons reach cases 4 to 7, which do nothing; no
            // button sends 8.
            case 4:

                break;

            case 5:
                break;
            case 6:

                break;
            case 7:

                break;
            case 8:

                break;
        }}
}
