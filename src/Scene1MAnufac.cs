using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
/// <summary>
/// Panel shown after the questions: go to the next video, replay, or review, which does nothing.
/// </summary>
public class Scene1MAnufac : MonoBehaviour
{
    public GameObject scene1vpmanager;
    public GameObject Myself;
    public Button nextchapter;
    public Button playagain;
    public Button review;
    // Start is called before the first frame update
    void Start()
    {
        nextchapter.onClick.AddListener(() => {
            onclick(0);

        });
        playagain.onClick.AddListener(() => {
            onclick(1);

        });
        review.onClick.AddListener(() => {
            onclick(2);

        });
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    void onclick(int num)
    {
        switch (num)
        {
           
            case 0:
            // The limit keeps videonumber at 3 or less after the increment, for example 2 becomes
            // 3; at 3 the panel just closes.
            if(Scene1ExploreVPmanager.videonumber<=2)
            {Scene1ExploreVPmanager.videonumber++;
 
            scene1vpmanager.GetComponent<Scene1ExploreVPmanager>().Letsplay(0);
            Myself.SetActive(false);}else    
            {Myself.SetActive(false);
            
}
            break;

            case 1:
        // Replays the current video: Letsplay mode 0 loads the clip at videonumber and plays it.
        scene1vpmanager.GetComponent<Scene1ExploreVPmanager>().Letsplay(0);
        Myself.SetActive(false);
            break;
            case 2:

            break;



        }
    }
}
