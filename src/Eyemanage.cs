/*
 * Each frame shows the eyeclose sprite while the Watcher's EXeyeclose reading is above 70, and
 * eyenormal otherwise, both taken from the hehe component on the Datamanage-tagged object.
 */
using UnityEngine;
using UnityEngine.UI;
public class Eyemanage : MonoBehaviour
{
    Image eyeimage;
    // Use this for initialization
    void Start()
    {
        eyeimage = GetComponent<Image>();
        eyeimage.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().eyenormal;
    }

    // Update is called once per frame
    void Update()
    {
        float close = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EXeyeclose;

        // A reading of exactly 70 keeps the eyenormal sprite.
        if (close > 70)
        {
            eyeimage.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().eyeclose;
        }
        else
        {
            eyeimage.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().eyenormal;
        }
    }
}
