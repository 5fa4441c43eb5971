/*
 * Picks one face sprite each frame from three Watcher emotion readings and falls back to Normal,
 * taking sprites from the hehe component on the Datamanage-tagged object.
 */
using UnityEngine;
using UnityEngine.UI;

public class EmotionControl : MonoBehaviour {
    Image emotion;
    // Use this for initialization
    void Start () {
        emotion = GetComponent<Image>();
	    emotion.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().Normal;
	}
	
	// Update is called once per frame
	void Update () {
        float joy = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EMjoy;
        float surprise = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EMsurprise;
        float anger = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EManger;
        // Tests run in a fixed priority: joy above 80, then surprise above 40, then anger above
        // 40. Example: joy 50, surprise 45 and anger 90 show surprise.
        if (joy > 80)
        {
            
            emotion.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().Joy;
        }
        else if (surprise > 40)
        {
            emotion.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().surprise;
        }
        else if (anger > 40)
        {
            emotion.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().angry;
        }
        else
        {
            emotion.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().Normal;
        }
    }
}
