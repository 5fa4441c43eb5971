using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Button that returns to the StartMenu scene; that scene must be in the build settings for
/// LoadScene to find it.
/// </summary>
public class BackButton : MonoBehaviour
{
    private Button Goback;
    // Start is called before the first frame update
    void Start()
    {
        Goback = GetComponent<Button>();
        Goback.onClick.AddListener(() => { OnAction(0); });
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    private void OnAction(int num)
    {
        switch (num)
        {
            case 0:
                SceneManager.LoadScene("StartMenu");
                break;
            // Only case 0 is ever wired to the button; the other cases do nothing.
            case 1:
                break;
            case 2:
                break;
            default:
                break;


        }
    }
}
