/*
 * Each frame reads four float fields from the Watcher component on the "Watcher"-tagged object and
 * shows them in this object's Text, one "label: value" line each.
 */
using UnityEngine;
using UnityEngine.UI;

public class NF4Text2 : MonoBehaviour
{
    private Text text;
    private float EMengage = 0;
    private float EMjoy = 0;
    private float EMsurprise = 0;
    private float EManger = 0;



    // Awake is called before the first frame update
    void Awake()
    {
        text = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        EMengage = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EMengage;
        EMjoy = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EMjoy;
        EMsurprise = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EMsurprise;
        EManger = GameObject.FindGameObjectWithTag("Watcher").GetComponent<Watcher>().EManger;

        // With every value at 0, the text is a blank line, then "EM engage: 0" through "EM anger:
        // 0", then a trailing newline.
        text.text = "\nEM engage: " + EMengage + "\nEM joy: " + EMjoy + "\nEM surprise: " + EMsurprise + "\nEM anger: " + EManger + "\n";
    }
}
