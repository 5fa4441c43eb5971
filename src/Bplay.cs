using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Play button. Sets a flag that Playercontrol consumes and then clears.
/// </summary>
public class Bplay : MonoBehaviour {

	void Start () {
        Button b = GetComponent<Button>();
        b.onClick.AddListener(() => { clickon(); });
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    void clickon()
    {
        videomanage.play = 1;
    }
}
