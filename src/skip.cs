using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Skip button. Asks Playercontrol to jump 20 seconds ahead.
/// </summary>
public class skip : MonoBehaviour {
   
	void Start () {
        Button b = GetComponent<Button>();
        b.onClick.AddListener(() => { clickon(); });
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    void clickon()
    {
        videomanage.skip = 1;
    }
}
