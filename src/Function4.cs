/*
 * A button that toggles videomanage.function4 between 0 and 1. Each click swaps its sprite between
 * F4no and F4yes and hides or shows the Canvas child NFunction4. It does no per-frame work.
 */
using UnityEngine;
using UnityEngine.UI;
public class Function4 : MonoBehaviour
{
	// Use this for initialization
	Image buttonimage;
	void Start()
	{
		buttonimage = GetComponent<Image>();
		Button b = GetComponent<Button>();
		b.onClick.AddListener(() =>  {
			clickon();
		});
	}

	void Update()
	{

	}
	void clickon() {
		// If the flag holds any value other than 0 or 1, a click has no effect.
		if (videomanage.function4==1) {
			videomanage.function4 = 0;
			buttonimage.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().F4no;
            GameObject canvas = GameObject.Find("Canvas");
            GameObject panel = canvas.transform.Find("NFunction4").gameObject;
            panel.SetActive(false);
        }
		else if (videomanage.function4==0) {
			videomanage.function4 = 1;
			buttonimage.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().F4yes;
            GameObject canvas = GameObject.Find("Canvas");
            GameObject panel = canvas.transform.Find("NFunction4").gameObject;
            panel.SetActive(true);
        }
	}
}
