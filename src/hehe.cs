using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds sprite fields assigned in the inspector, grouped by name into eye, brow, mouth, whole-face
/// and paired yes/no sets. It also holds four static int modes that other code can read or set
/// without an instance; mode1 starts at 1 and the others at 0. Start and Update do nothing.
/// </summary>
public class hehe : MonoBehaviour
{
    public static int mode1 = 1;

    public static int mode2 = 0;
    public static int mode3 = 0;
    public static int mode4 = 0;

    public Sprite eyenormal;
    public Sprite eyeclose;

    public Sprite brownormal;
    public Sprite browraise;
    public Sprite browfurr;

    public Sprite mouthnormal;
    public Sprite mouthsmirk;
    public Sprite mouthopen;
    public Sprite mouthsmile;
    public Sprite mouthpucher;
    public Sprite mouthpress;


    public Sprite Normal;
    public Sprite Joy;
    public Sprite surprise;
    public Sprite angry;
    public Sprite engagement;


    public Sprite F1yes;
    public Sprite F2yes;
    public Sprite F3yes;
    public Sprite F4yes;
    public Sprite F5yes;
    public Sprite F6yes;



    public Sprite F1no;
    public Sprite F2no;
    public Sprite F3no;
    public Sprite F4no;
    public Sprite F5no;
    public Sprite F6no;



    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
