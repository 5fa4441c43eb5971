using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Pause button. Sets a flag that Playercontrol consumes and then clears.
/// </summary>
public class Bpause : MonoBehaviour {
   
	void Start () {
        Button b = GetComponent<Button>();
        b.onClick.AddListener(() => { clickon(); });
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    void clickon()
    {
        videomanage.pause = 1;
    }
}
