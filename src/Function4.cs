using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Toggles feature 4 and shows or hides the Canvas child "NFunction4". No per-frame behaviour.
/// </summary>
public class Function4 : MonoBehaviour
{
	// Use this for initialization
	Image h;
	void Start()
	{
		h = GetComponent<Image>();
		Button b = GetComponent<Button>();
		b.onClick.AddListener(() =>  {
			clickon();
		});
	}

	void Update()
	{

	}
	void clickon() {
		if (videomanage.function4==1) {
			videomanage.function4 = 0;
			h.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().F4no;
            GameObject a = GameObject.Find("Canvas");
            GameObject pic1 = a.transform.Find("NFunction4").gameObject;
            pic1.SetActive(false);
        }
		else if (videomanage.function4==0) {
			videomanage.function4 = 1;
			h.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().F4yes;
            GameObject a = GameObject.Find("Canvas");
            GameObject pic1 = a.transform.Find("NFunction4").gameObject;
            pic1.SetActive(true);
        }
	}
}
