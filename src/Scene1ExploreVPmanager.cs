/*
 * Drives the chapter-1 exploration video: Awake wires the four playback buttons and starts
 * playing, and Update chains the first clip into Chapter1videos[1] and, after that second clip
 * ends, opens the question menu. Static fields carry state that other scripts read and write:
 * videonumber picks the clip Letsplay loads, Part2videonum tracks which end-of-clip step comes
 * next, and writenote holds the open note slot.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using UnityEngine.AI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;

public class Scene1ExploreVPmanager : MonoBehaviour
{
    public GameObject video;
      public  GameObject QuestionMenu;
       public  GameObject NextMenu;
    public RawImage image;
    public VideoPlayer vplayer;
    public AudioSource audiosc;
    public GameObject writingnote;
    public Sprite[] images;

    public GameObject notesimage;
    public GameObject noteswords;
    public  Button Btn_Play;
    public Button Btn_Pause;
    public Button Btn_Gogogo;
    public Button Btn_BackBack;
    public string eheh;
    public  VideoClip[] Chapter1videos;
    public static int softwaremod=1;
    public static int videonumber;
    public static int Part2videonum = 1;
    public static int writenote;


    void Awake()
    {


        // The inspector-assigned image, vplayer and audiosc are replaced by the components found
        // on the video object.
        image = video.GetComponent<RawImage>();
        vplayer = video.GetComponent<VideoPlayer>();
        audiosc = video.GetComponent<AudioSource>();
       

 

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
        vplayer.Play();
    }

    // Update is called once per frame
    void Update()
    {
       
        // The end check only runs past frame 600, so a clip of 600 frames or fewer never triggers
        // moveon; requiring isPlaying means that after Pause the same branch does not fire again
        // on the next frame.
        if(vplayer.frame>600)
        {if((long)vplayer.frameCount-vplayer.frame<=3&&vplayer.isPrepared&&vplayer.isPlaying&&Part2videonum==1)
        {vplayer.Pause();
       

        moveon(1);

        }else if((long)vplayer.frameCount-vplayer.frame<=3&&vplayer.isPrepared&&vplayer.isPlaying&&Part2videonum==2)
        {vplayer.Pause();


        moveon(2);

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
                  // Time.timeScale is global, so pausing also freezes every time-scaled update in
                  // the app until Play sets it back to 1.
                  Time.timeScale = 0;
                break;

            case 2:
                vplayer.time = vplayer.time + 10;
                break;
            case 3:
                vplayer.time = vplayer.time - 10;
                break;



        }
    }
    public void Letsplay(int mod)
    {
        if (mod == 0)
        {
          vplayer.clip =Chapter1videos[videonumber];
          Letsplay(1);
        }
        else if (mod == 1)
        {

            vplayer.Play();
        }
    }
    public void moveon(int mod)
    {
        if (mod == 1)
        {
                    // Setting Part2videonum to 2 makes the end of this second clip take the
                    // moveon(2) branch instead.
                    Part2videonum=2;
                    vplayer.clip =Chapter1videos[1];
                    vplayer.Play();
        }
        else if (mod == 2)
        {
            softwaremod=2;
           
           QuestionMenu.SetActive(true);
            QuestionMenu.GetComponent<Part2Question>().prepareQ();

        }
    }
}
