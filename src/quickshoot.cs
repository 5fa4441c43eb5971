/*
 * Polls the static videomanage.function5 flag each frame; when the flag is 1, it saves a
 * screenshot named Memory.png and clears the flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class quickshoot : MonoBehaviour
{
    RawImage selfimage;
    

    // Start is called before the first frame update
    void Start()
    {
        selfimage = GetComponent<RawImage>();
    }

    void Awake()
    {
        

    }

    private void Update()
    {
        if (videomanage.function5 == 1)
        {
            // Because the file name is fixed, each new capture overwrites the previous file.
            ScreenCapture.CaptureScreenshot("Memory.png");
            videomanage.function5 = 0;
        }
    }
}
