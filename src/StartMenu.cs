/*
 * Main menu whose four buttons load the exploration menu, load the review menu, do nothing, or
 * quit the application.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class StartMenu : MonoBehaviour
{
    public Button Btn_Explore;
    public Button Btn_Review;
    public Button Btn_Dontknow;
    public Button Btn_Leave;
    // Start is called before the first frame update
    void Start()
    {
        Btn_Explore.onClick.AddListener(() =>
        {
            OnAction(0);
        });
        Btn_Review.onClick.AddListener(() =>
        {
            OnAction(1);
        });
        Btn_Dontknow.onClick.AddListener(() =>
        {
            OnAction(2);
        });
        Btn_Leave.onClick.AddListener(() =>
        {
            OnAction(3);
        });

    }

    // Update is called once per frame
    void Update()
    {
        
    }
    void OnAction(int num)
    {
        switch (num)
        {
            case 0:

                SceneManager.LoadScene("ExploreMenu");
                break;

            case 1:

                SceneManager.LoadScene("ReviewMenu");
                break;

            // The third button has a listener but no action.
            case 2:
     
                break;
            case 3:
         // Application.Quit is ignored inside the Unity Editor, so this only closes a built
         // player.
         Application.Quit();
                break;


        }
    }
}
