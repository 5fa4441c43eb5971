using UnityEngine;

/// <summary>
/// Latest face scores, 0 to 100, from the face-analysis device: the expression scores (EX) and the
/// emotion scores (EM). The feature and face scripts read them through the object tagged "Watcher".
/// </summary>
public class Watcher : MonoBehaviour
{
    public float EXsmirk;
    public float EXmouthopen;
    public float EXsmile;
    public float EXlippucher;
    public float EXlippress;
    public float EXnosewrinkle;
    public float EXbrowraise;
    public float EXbrawfurr;
    public float EXeyeclose;
    public float EXattention;
    public float EXchinraise;
    public float EXinnerbrowraise;
    public float EXlipcornerdepressor;
    public float EXlipsuck;
    public float EXupperlipraise;
    public float EMengage;
    public float EMjoy;
    public float EMsurprise;
    public float EManger;
    public float EMsadness;
    public float EMcontempt;
    public float EMdisgust;
    public float EMfear;
}
