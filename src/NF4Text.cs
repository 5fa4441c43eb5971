/*
 * Each frame copies fifteen float readings from the Watcher component on the object tagged
 * "Watcher" and writes them into this object's Text as one label line followed by one value line
 * per reading. The fields only cache the latest frame's values, and nothing else in this class
 * reads them.
 */
using UnityEngine;
using UnityEngine.UI;

public class NF4Text : MonoBehaviour
{
    private Text text;
    private float EXsmirk = 0;
    private float EXmouthopen = 0;
    private float EXsmile = 0;
    private float EXlippucher = 0;
    private float EXlippress = 0;
    private float EXnosewrinkle = 0;
    private float EXbrowraise = 0;
    private float EXbrawfurr = 0;
    private float EXeyeclose = 0;
    private float EXattention = 0;
    private float EXchinraise = 0;
    private float EXinnerbrowraise = 0;
    private float EXlipcornerdepressor = 0;
    private float EXlipsuck = 0;
    private float EXupperlipraise = 0;

    void Awake()
    {
        // Awake takes the Text on this same object, so a Text component must be present before the
        // first Update runs.
        text = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        // The tagged object is searched for again on every one of these fifteen lines, every
        // frame. If no active object carries the tag, the lookup returns null and the member
        // access throws, so the label stops updating.
        EXsmirk = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EXsmirk;
        EXmouthopen = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EXmouthopen;
        EXsmile = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EXsmile;
        EXlippucher = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EXlippucher;
        EXlippress = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EXlippress;
        EXnosewrinkle = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EXnosewrinkle;
        EXbrowraise = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EXbrowraise;
        EXbrawfurr = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EXbrawfurr;
        EXeyeclose = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EXeyeclose;
        EXattention = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EXattention;
        EXchinraise = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EXchinraise;
        EXinnerbrowraise = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EXinnerbrowraise;
        EXlipcornerdepressor = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EXlipcornerdepressor;
        EXlipsuck = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EXlipsuck;
        EXupperlipraise = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EXupperlipraise;

        // Values are joined with the float's default formatting. A first reading of 0.25 gives the
        // lines "EX smirk:" and "0.25", and the whole string starts and ends with a newline.
        text.text = "\nEX smirk:\n" + EXsmirk + "\nEX mouthopen: \n" + EXmouthopen + "\nEX smile: \n" + EXsmile + "\nEX lippucher: \n" + EXlippucher + "\nEX lippress: \n" + EXlippress + "\nEX nosewrinkle: \n" + EXnosewrinkle + "\nEX browraise: \n" + EXbrowraise + "\nEX brawfurr: \n" + EXbrawfurr + "\nEX eyeclose: \n" + EXeyeclose + "\nEX attention: \n" + EXattention + "\nEX chinraise: \n" + EXchinraise + "\nEX innerbrowraise: \n" + EXinnerbrowraise + "\nEX lipcornerdepressor: \n" + EXlipcornerdepressor + "\nEX lipsuck: \n" + EXlipsuck + "\nEX upperlipraise: \n" + EXupperlipraise +"\n";
    }
}
