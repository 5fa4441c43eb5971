using UnityEngine;

/// <summary>
/// Placeholder behaviour with empty Start and Update methods; it has no effect at runtime.
/// </summary>
public class NewBehaviourScript : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
