/*
 * A button that toggles the shared flag videomanage.function1 between 0 and 1. Each click swaps
 * its own sprite between F1yes and F1no and shows or hides the Canvas child Function1pic to match.
 */
using UnityEngine;
using UnityEngine.UI;

public class Function1 : MonoBehaviour {
   // Use this for initialization
	Image buttonimage;
    void Start () {
        buttonimage = GetComponent<Image>();
        Button b = GetComponent<Button>();
        b.onClick.AddListener(() => { clickon(); });
    }
	
	// Update is called once per frame
	void Update () {

		
	}
    void clickon() {
        // If the flag holds any value other than 0 or 1, a click changes nothing.
        if (videomanage.function1==1) {
            videomanage.function1 = 0;
            buttonimage.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().F1no;
            GameObject canvas = GameObject.Find("Canvas");
            // Transform.Find also reaches inactive children, so a hidden Function1pic can still be
            // found and switched back on.
            GameObject pic = canvas.transform.Find("Function1pic").gameObject;
            pic.SetActive(false);
        }
        else if (videomanage.function1==0) {
            videomanage.function1 = 1;
            buttonimage.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().F1yes;
            GameObject canvas = GameObject.Find("Canvas");
            GameObject pic = canvas.transform.Find("Function1pic").gameObject;
            pic.SetActive(true);
        }
    }
}
