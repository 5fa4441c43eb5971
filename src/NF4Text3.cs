/*
 * Uses the same per-frame polling as the other readout labels, here for four further Watcher
 * fields, shown as "label: value" lines in this object's Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class NF4Text3: MonoBehaviour
{
    private Text text;
    private float EMsadness = 0;
    private float EMcontempt = 0;
    private float EMdisgust = 0;
    private float EMfear = 0;



    // Awake is called before the first frame update
    void Awake()
    {
        text = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        EMsadness = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EMsadness;
        EMcontempt = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EMcontempt;
        EMdisgust = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EMdisgust;
        EMfear = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EMfear;


        // The string starts with a newline but ends right after the fear value, without the
        // trailing newline the sibling readout adds.
        text.text = "\nEM sadness: " + EMsadness + "\nEM contempt: " + EMcontempt + "\nEM disgust: " + EMdisgust + "\nEM fear: " + EMfear;
    }
}
