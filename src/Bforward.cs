using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Forward button. Sets a flag that Playercontrol consumes to skip ahead 20 seconds.
/// </summary>
public class Bforward : MonoBehaviour {
   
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
