/*
 * Holds five clip slots set in the inspector and a set of static int flags that components share
 * by name. For example, quickshoot polls function5 and resets it to 0 after taking a screenshot.
 * Start and Update do nothing.
 */
using UnityEngine;
using UnityEngine.Video;

public class videomanage : MonoBehaviour
{
    public VideoClip video1;
    public VideoClip video2;
    public VideoClip video3;
    public VideoClip video4;
    public VideoClip video5;

    public static int remind = 0;
    public static int play = 0;
    public static int pause = 0;
    public static int skip = 0;
    public static int back = 0;
    public static int function1 = 0;
    public static int function2 = 0;
    public static int function3 = 0;
    public static int function4 = 0;
    public static int function5 = 0;
    public static int function6 = 0;
    public static int clip = 0;

    public int cccclip;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    
}
