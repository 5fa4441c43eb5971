/*
 * While videomanage.function2 is 1, turns Watcher readings into player commands each frame by
 * setting the shared skip, back, pause and play flags. Clicking the button toggles the mode and
 * swaps its sprite.
 */
using UnityEngine;
using UnityEngine.UI;

public class Function2 : MonoBehaviour {
	Image buttonimage;
	// Use this for initialization
	void Start () {
		buttonimage = GetComponent<Image>();
		Button b = GetComponent<Button> ();
		b.onClick.AddListener (() => {
			clickon ();
		});
	}
	/// <summary>
	/// Time of the last seek request. It starts at 0, so the first seek can fire once Time.time
	/// passes 1 second.
	/// </summary>
	float lastseek;
	// Update is called once per frame
	void Update () {
        if (videomanage.function2 == 1) {
            float EXattention = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EXattention;
            float browraise = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EXbrowraise;
            float browfurr = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EXbrawfurr;
            // Seek requests are limited to one per second. Example: after a request at 10.3 s, no
            // new one fires until past 11.3 s. Pause and play are not limited.
            if (Time.time > (lastseek + 1f))
            {
                if (browraise > 70)
                {
                    videomanage.skip = 1;
                    lastseek = Time.time;
                }
                if (browfurr > 50)
                {
                    videomanage.back = 1;
                    lastseek = Time.time;
                }
            }
            // Attention between 20 and 50 sets neither pause nor play, so playback keeps its
            // current state.
            if (EXattention < 20)
            {
                videomanage.pause = 1;
                
            }
            if (EXattention > 50)
            {
                videomanage.play = 1;
            }
        }
		}
	void clickon() {
		if (videomanage.function2==1) {
			videomanage.function2 = 0;
			buttonimage.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().F2no;
		}
		else if (videomanage.function2==0) {
			videomanage.function2 = 1;
			buttonimage.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().F2yes;
		}
	}
}
