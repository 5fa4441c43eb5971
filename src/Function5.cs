using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Feature 5: when joy first passes 90 after arming, it shows Function5pic and saves ten
/// screenshots, Memory1.png through Memory10.png, one per frame. It then switches itself off. ppp
/// marks the feature as armed, ppt as waiting for a laugh, and t counts the shots taken.
/// </summary>
public class Function5 : MonoBehaviour
{
	// Use this for initialization
	Image h;
    int ppp;
    int ppt;
    int t;
	void Start()
	{
		h = GetComponent<Image>();
		Button b = GetComponent<Button>();
		b.onClick.AddListener(() => {
			clickon();
		});
	}

	// Update is called once per frame
	void Update()
	{
        if (videomanage.function5 == 1)
        {
            float joy = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EMjoy;


            if (ppp == 1)
            {

                GameObject a = GameObject.Find("Canvas");

                GameObject pic = a.transform.Find("Function5pic").gameObject;
                // ppt drops to 0 here, so later joy peaks in the same run cannot restart the
                // burst.
                if (joy > 90 && ppt==1)
                {
                    
                    
                    pic.SetActive(true);
                    h.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().F5no;
                    ppt = 0;
                }
                if (ppt == 0) {
                    if (t < 10)
                    {
                        t = t + 1;
                        ScreenCapture.CaptureScreenshot("Memory" + t + ".png");
                    }
                    else
                    {
                        pic.SetActive(false);
                        ppp = 0;
                        videomanage.function5 = 0;
                        t = 0;

                    }
                }
                


            }
        }
	}
	/// <summary>
	/// Turning the feature off mid-burst leaves t and the picture as they were. The next arming
	/// continues counting from that t.
	/// </summary>
	void clickon() {
        if (videomanage.function5 == 1)
        {
            videomanage.function5 = 0;
            h.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().F5no;
            ppp = 0;
            ppt = 0;
        }
        else if (videomanage.function5 == 0)
        {
            videomanage.function5 = 1;
            h.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().F5yes;
            ppp = 1;
            ppt = 1;
        }
    }
}
