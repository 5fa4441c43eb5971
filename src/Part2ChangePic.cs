/*
 * Each frame, swaps this object's Image sprite according to the current frame of the player on
 * Scene1ExploreVPmanager, but only while softwaremod is 1. Part2videonum selects one of two frame
 * tables. Each range is open at the bottom and closed at the top, and a frame outside every range
 * shows that table's fallback sprite. With any other mode or clip number, the sprite is left
 * unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class Part2ChangePic : MonoBehaviour
{
    /// <summary>
    /// The 24 sprite slots are filled in the inspector, and their numbers do not follow the order
    /// of the table; for example, pic11 is used between the pic7 and pic8 ranges.
    /// </summary>
    public Sprite pic1;
    public Sprite pic2;
    public Sprite pic3;
    public Sprite pic4;
    public Sprite pic5;
    public Sprite pic6;
    public Sprite pic7;
    public Sprite pic8;
    public Sprite pic9;
    public Sprite pic10;
    public Sprite pic11;
    public Sprite pic12;
    public Sprite pic13;
    public Sprite pic14;
    public Sprite pic15;
    public Sprite pic16;
    public Sprite pic17;
    public Sprite pic18;
    public Sprite pic19;
    public Sprite pic20;
    public Sprite pic21;
    public Sprite pic22;
    public Sprite pic23;
    public Sprite pic24;

    private Image thisimage;

    public GameObject video;
    long framenow;


    // Start is called before the first frame update
    void Start()
    {
        thisimage = GetComponent<Image>();
    }

    // Update is called once per frame
    void Update()
    {
        // The manager component is fetched from the video object every frame. Any frame up to 260
        // falls through to the fallback sprite.
        framenow = video.GetComponent<Scene1ExploreVPmanager>().vplayer.frame;

        if (Scene1ExploreVPmanager.softwaremod == 1)
        {
            if (Scene1ExploreVPmanager.Part2videonum == 1)
            {
                // Because lower bounds are exclusive, frame 800 still shows pic1 and frame 801
                // shows pic2.
                if (260 < framenow & framenow <= 800)
                {
                    thisimage.sprite = pic1;
                }
                else if (800 < framenow & framenow <= 1050)
                {
                    thisimage.sprite = pic2;
                }
                else if (1050 < framenow & framenow <= 1700)
                {
                    thisimage.sprite = pic3;

                }
                else if (2440 < framenow & framenow <= 2700)
                {
                    thisimage.sprite = pic4;

                }
                else if (2700 < framenow & framenow <= 3000)
                {
                    thisimage.sprite = pic5;
                }
                else if (3000 < framenow & framenow <= 3350)
                {
                    thisimage.sprite = pic6;
                }
                else if (3350 < framenow & framenow <= 4000)
                {
                    thisimage.sprite = pic7;

                }
                else if (4100 < framenow & framenow <= 4300)
                {
                    thisimage.sprite = pic11;
                }
                else if (5900 < framenow & framenow <= 7500)
                {
                    thisimage.sprite = pic8;
                }
                else if (7600 < framenow & framenow <= 7900)
                {
                    thisimage.sprite = pic9;
                }
                else if (9680 < framenow & framenow <= 10000)
                {
                    thisimage.sprite = pic10;
                }
                else if (12390 < framenow & framenow <= 12600)
                {
                    thisimage.sprite = pic12;
                }
                else
                {
                    // Gaps between ranges, such as 1701–2440 or 4001–4100, and every frame past
                    // 12600 show pic13.
                    thisimage.sprite = pic13;
                }
            }
            else if (Scene1ExploreVPmanager.Part2videonum == 2)
            {
                // The second clip's table starts at frame 2001, so earlier frames show the
                // fallback pic24.
                if (2000 < framenow & framenow <= 2650)
                {
                    thisimage.sprite = pic14;
                }
                else if (3250 < framenow & framenow <= 3400)
                {
                    thisimage.sprite = pic15;
                }
                else if (6800 < framenow & framenow <= 7090)
                {
                    thisimage.sprite = pic16;
                }
                else if (7090 < framenow & framenow <= 7700)
                {
                    thisimage.sprite = pic17;
                }
                else if (7800 < framenow & framenow <= 8100)
                {
                    thisimage.sprite = pic18;
                }
                else if (8450 < framenow & framenow <= 8750)
                {
                    thisimage.sprite = pic19;
                }
                else if (10800 < framenow & framenow <= 12000)
                {
                    thisimage.sprite = pic20;
                }
                else if (12370 < framenow & framenow <= 12650)
                {
                    thisimage.sprite = pic21;
                }
                else if (12650 < framenow & framenow <= 13000)
                {
                    // pic20 is reused here, so frames 10801–12000 and 12651–13000 show the same
                    // sprite, with pic21 in between.
                    thisimage.sprite = pic20;
                }
                else if (13000 < framenow & framenow <= 14500)
                {
                    thisimage.sprite = pic22;
                }
                else if (28600 < framenow & framenow <= 29000)
                {
                    thisimage.sprite = pic23;
                }
                else
                {
                    // This fallback covers every gap in the second table, including the long
                    // stretch from 14501 to 28600 and everything after 29000.
                    thisimage.sprite = pic24;

                }

            }
        }
    }
}
