using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Selects clip 1. Playercontrol first records the current time, then resumes the new clip near it.
/// </summary>
public class video1 : MonoBehaviour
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
