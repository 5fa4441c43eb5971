using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Feature 5: when joy first passes 90 after arming, it shows Function5pic and saves ten
/// screenshots, Memory1.png through Memory10.png, one per frame. It then switches itself off.
/// </summary>
public class Function5 : MonoBehaviour
{
	// Use this for initialization
	Image buttonimage;
    int armed;
    int waiting;
    int shots;
	void Start()
	{
		buttonimage = GetComponent<Image>();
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


            if (armed == 1)
            {

                GameObject canvas = GameObject.Find("Canvas");

                GameObject pic = canvas.transform.Find("Function5pic").gameObject;
                // waiting drops to 0 here, so later joy peaks in the same run cannot restart the
                // burst.
                if (joy > 90 && waiting==1)
                {
                    
                    
                    pic.SetActive(true);
                    buttonimage.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().F5no;
                    waiting = 0;
                }
                if (waiting == 0) {
                    if (shots < 10)
                    {
                        shots = shots + 1;
                        ScreenCapture.CaptureScreenshot("Memory" + shots + ".png");
                    }
                    else
                    {
                        pic.SetActive(false);
                        armed = 0;
                        videomanage.function5 = 0;
                        shots = 0;

                    }
                }
                


            }
        }
	}
	/// <summary>
	/// Turning the feature off mid-burst leaves the shot count and the picture as they were. The
	/// next arming continues counting from there.
	/// </summary>
	void clickon() {
        if (videomanage.function5 == 1)
        {
            videomanage.function5 = 0;
            buttonimage.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().F5no;
            armed = 0;
            waiting = 0;
        }
        else if (videomanage.function5 == 0)
        {
            videomanage.function5 = 1;
            buttonimage.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().F5yes;
            armed = 1;
            waiting = 1;
        }
    }
}
