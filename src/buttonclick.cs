using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Loads clip 1 and asks Playercontrol to record the current time first, the same as video1.
/// </summary>
public class buttonclick : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        Button b = GetComponent<Button>();
        b.onClick.AddListener(() => {
            clickon();
        });
    }

    // Update is called once per frame
    void Update()
    {

    }
    void clickon()
    {
        videomanage.clip = 1;
        videomanage.remind = 1;
    }
}
