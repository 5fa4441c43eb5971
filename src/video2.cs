using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Selects clip 2. Playercontrol first records the current time, then resumes the new clip near it.
/// </summary>
public class video2 : MonoBehaviour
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
        videomanage.clip = 2;
        videomanage.remind = 1;
    }
}
