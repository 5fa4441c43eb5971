using UnityEngine;

/// <summary>
/// Holds the static assmod value written by Part2Changewords.
/// </summary>
public class Part2NewManager : MonoBehaviour
{
    public static int assmod = 0;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
