/*
 * Swaps the brow Image's sprite every frame based on two Watcher readings, taking sprites from the
 * hehe component on the object tagged Datamanage. The furrow test runs first, so it wins when both
 * readings pass 70.
 */
using UnityEngine;
using UnityEngine.UI;

public class Browmanage : MonoBehaviour {
    Image browimage;
    // Use this for initialization
    void Start () {
        browimage = GetComponent<Image>();
	    browimage.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().brownormal;
	}
	
	// Update is called once per frame
	void Update () {
        float raise = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EXbrowraise;
        float furr = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EXbrawfurr;
        // Example: furr 75 with raise 90 shows browfurr. A reading of exactly 70 counts as not
        // passing, so it falls through to the next test.
        if (furr > 70)
        {
            browimage.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().browfurr;
        }
        else if (raise > 70)
        {
            browimage.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().browraise;
        }
        else
        {
            browimage.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().brownormal;
        }
    }
}
