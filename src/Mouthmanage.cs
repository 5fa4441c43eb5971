/*
 * Chooses one mouth sprite each frame from five Watcher readings, checked in a fixed priority
 * order. Sprites come from the hehe component on the Datamanage-tagged object, with mouthnormal as
 * the fallback.
 */
using UnityEngine;
using UnityEngine.UI;
public class Mouthmanage : MonoBehaviour
{

    Image mouthimage;
    // Use this for initialization
    void Start()
    {
        mouthimage = GetComponent<Image>();
        mouthimage.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().mouthnormal;
    }

    // Update is called once per frame
    void Update()
    {
        float smirk = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EXsmirk;
        float open = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EXmouthopen;
        float smile = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EXsmile;
        float pucker = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EXlippucher;
        float press = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EXlippress;
        // Smirk wins only above 90 and with press below 80. After it, in order, come smile above
        // 70, mouth open above 40, pucker above 90 and press above 50.
        if (smirk > 90&&press<80)
        {
            mouthimage.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().mouthsmirk;
        }
        else if (smile > 70)
        {
            mouthimage.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().mouthsmile;
        }
        else if (open > 40)
        {
            mouthimage.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().mouthopen;
        }
        else if (pucker > 90)
        {
            mouthimage.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().mouthpucher;
        }
        else if (press > 50)
        {
            // Example: smirk 95 with press 85 fails the first test on press. If smile, open and
            // pucker stay low, this branch then shows mouthpress.
            mouthimage.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().mouthpress;
        }
        else
        {
            mouthimage.sprite = GameObject.FindGameObjectWithTag("Datamanage").GetComponent<hehe>().mouthnormal;
        }
    }
}
