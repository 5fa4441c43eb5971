using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Feature 2: hands-free control. A brow raise above 70 skips forward and a furrow above 50
/// rewinds, at most once per second. Low attention below 20 pauses and attention above 50 resumes.
/// </summary>
public class Function2 : MonoBehaviour {
	Image h;
	// Use this for initialization
	void Start () {
		h = GetComponent<Image>();
		Button b = GetComponent<Button> ();
		b.onClick.AddListener (() => {
			clickon ();
		});
	}
	float kk;
	// Update is called once per frame
	void Update () {
        if (videomanage.function2 == 1) {
            float EXattention = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EXattention;
            float ex1 = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EXbrowraise;
            float ex2 = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EXbrawfurr;
            // Without this cooldown a held expression would set the flag every frame and seek 20
            // seconds per frame. If both brow scores pass their thresholds in the same frame, both
            // flags are set.
            if (Time.time > (kk + 1f))
            {
                if (ex1 > 70)
                {
                    videomanage.skip = 1;
                    kk = Time.time;
                }
                if (ex2 > 50)
                {
                    videomanage.back = 1;
                    kk = Time.time;
                }
            }
            // Between 20 and 50 attention nothing changes, so playback does not flicker around a
            // single threshold.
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
			h.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().F2no;
		}
		else if (videomanage.function2==0) {
			videomanage.function2 = 1;
			h.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().F2yes;
		}
	}
}
