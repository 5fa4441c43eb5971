/*
 * While videomanage.function3 is 1, checks joy, anger and attention each frame and switches on a
 * matching Canvas marker: Function3ha when joy is above 80, Function3clip when anger is above 30,
 * and Function3clia when attention is below 20.
 */
using UnityEngine;
using UnityEngine.UI;

public class Function3 : MonoBehaviour {
	// Use this for initialization
	Image buttonimage;
	void Start () {
		buttonimage = GetComponent<Image>();
		Button b = GetComponent<Button> ();
		b.onClick.AddListener (() => {
			clickon ();
		});
	}
	
	// Update is called once per frame
	void Update () {
        if (videomanage.function3 == 1)
        {
            float joy = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EMjoy;
            float anger = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EManger;
            float attention = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EXattention;
            GameObject canvas = GameObject.Find("Canvas");
            GameObject angermarker = canvas.transform.Find("Function3clip").gameObject;
            GameObject joymarker = canvas.transform.Find("Function3ha").gameObject;
            GameObject attentionmarker = canvas.transform.Find("Function3clia").gameObject;
            // This class only ever switches markers on. A marker stays visible after its reading
            // drops back, and turning the mode off stops new markers but leaves shown ones active.
            if (joy > 80)
            {
                
                joymarker.SetActive(true);
            }
            if (anger > 30)
            {
                angermarker.SetActive(true);
            }
            if (attention < 20)
            {
                attentionmarker.SetActive(true);
            }
        }

    }
	void clickon() {
		// A click toggles the flag between 1 and 0 and swaps the button sprite between F3no and
		// F3yes. Any other flag value is ignored.
		if (videomanage.function3==1) {
			videomanage.function3 = 0;
			buttonimage.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().F3no;
		}
		else if (videomanage.function3==0) {
			
			videomanage.function3 = 1;
			buttonimage.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().F3yes;
		}
	}
}
