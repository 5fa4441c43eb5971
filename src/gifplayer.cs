using UnityEngine;

/// <summary>
/// Empty component. It has no behaviour.
/// </summary>
public class gifplayer : MonoBehaviour {

	// Use this for initialization
	void Start () {
        
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
