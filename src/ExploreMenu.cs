/*
 * Chapter menu that records the chosen course and chapter in SystemManage's static fields and then
 * loads the matching scene, or returns to the start menu.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;

public class ExploreMenu : MonoBehaviour
{
    public Button Btn_chapter1;
    public Button Btn_chapter2;
    public Button Btn_chapter3;
    public Button Btn_back;

    // Start is called before the first frame update
    void Start()
    {
        Btn_chapter1.onClick.AddListener(() =>
        {
            OnAction(0);
        });
        Btn_chapter2.onClick.AddListener(() =>
        {
            OnAction(1);
        });
        Btn_chapter3.onClick.AddListener(() =>
        {
            OnAction(2);
        });
        Btn_back.onClick.AddListener(() =>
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
            // Chapters 1 and 2 share the Explore scene and differ only in ChapterNumber, which
            // VPManger reads in Awake to choose its first clip, so the fields must be set before
            // LoadScene.
            case 0:
                SystemManage.CourseNumber=1;
                SystemManage.ChapterNumber=1;
                SceneManager.LoadScene("Explore");
                break;

            case 1:
                SystemManage.CourseNumber=1;
                SystemManage.ChapterNumber=2;
                SceneManager.LoadScene("Explore");
                break;

            // Chapter 3 loads its own scene, ExploreScene3, rather than Explore.
            case 2:
                SystemManage.CourseNumber=1;
                SystemManage.ChapterNumber=3;
                SceneManager.LoadScene("ExploreScene3");
                break;
            case 3:
                SceneManager.LoadScene("StartMenu");
                break;

           
            
        }
    }
}
