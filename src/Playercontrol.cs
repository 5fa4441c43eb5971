/*
 * Drives the VideoPlayer from static flags in videomanage and resets each flag to 0 once it acts.
 * A clip number from 1 to 4 switches to that video and resumes near the old playback time. Skip
 * and back seek 20 seconds; play and pause start and stop playback.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;


public class Playercontrol : MonoBehaviour {
    public RawImage image;
    public VideoPlayer vplayer;
    public Slider slidervideo;
    // Use this for initialization
    void Start () {
        // Start replaces anything assigned in advance to image and vplayer with the components on
        // this same GameObject.
        image = GetComponent<RawImage>();
        vplayer = GetComponent<VideoPlayer>();

    }

    /// <summary>
    /// Playback time saved when a new clip is selected. The channel switch seeks toward it.
    /// </summary>
    public double pp;
    
    // Update is called once per frame
    void Update () {
        if (videomanage.clip == 1)
        {
            // remind is cleared on its first frame, so pp keeps the time from the moment of
            // selection, taken before the clip changes.
            if(videomanage.remind == 1)
            {
                remindtime();

            }
            changechannel1();
        }
        if (videomanage.clip == 2)
        {
            if (videomanage.remind == 1)
            {
                remindtime();

            }
            changechannel2();
        }
        if (videomanage.clip == 3)
        {
            if (videomanage.remind == 1)
            {
                remindtime();

            }
            changechannel3();
        }
        if (videomanage.clip == 4)
        {
            if (videomanage.remind == 1)
            {
                remindtime();

            }
            changechannel4();
        }

        if (videomanage.skip == 1)
        {
            vplayer.time = vplayer.time + 20;
            videomanage.skip = 0;
        }
        if (videomanage.back == 1)
        {
            vplayer.time = vplayer.time - 20;
            videomanage.back = 0;

        }
        if (videomanage.play == 1)
        {
            vplayer.Play();
            videomanage.play = 0;
        }
        // Pause is checked after play, so if both flags are set in one frame the player ends
        // paused.
        if (videomanage.pause == 1)
        {
            vplayer.Pause();
            videomanage.pause = 0;
        }
    }
    
    void remindtime() {
        pp = vplayer.time;
        videomanage.remind = 0;
        
    }
    void changechannel1() {
        
        vplayer.clip = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<videomanage>().video1;

        // This seek repeats every frame until the player reports at least pp - 2. Example: pp 30
        // on a clip starting at 0 sets the time to 29; once the time reads 28 or more, the clip
        // flag clears.
        if (vplayer.time < (pp - 2)) {
            
            vplayer.time = pp - 1;
        }
		else {
			videomanage.clip = 0;
		}
    }
    void changechannel2()
    {

        vplayer.clip = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<videomanage>().video2;

        if (vplayer.time < (pp - 2))
        {

            vplayer.time = pp - 1;
        }
		else {
			videomanage.clip = 0;
		}
    }
    void changechannel3()
    {

        vplayer.clip = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<videomanage>().video3;

        if (vplayer.time < (pp - 2))
        {

            vplayer.time = pp - 1;
        }
		else {
			videomanage.clip = 0;
		}
    }
    void changechannel4()
    {

        vplayer.clip = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<videomanage>().video4;

        if (vplayer.time < (pp - 2))
        {

            vplayer.time = pp - 1;
        }
		else {
			videomanage.clip = 0;
		}
    }
}
