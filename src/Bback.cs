using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Back button. Sets a flag that Playercontrol consumes to rewind 20 seconds.
/// </summary>
public class Bback : MonoBehaviour {
    
	void Start () {
        Button b = GetComponent<Button>();
        b.onClick.AddListener(() => { clickon(); });
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    void clickon()
    {
        videomanage.back = 1;
    }
}
