using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;

public class Explore01Back : MonoBehaviour
{
    public Button Btn_back;
  

        // Start is called before the first frame update
    void Start()
    {
      // Returns to the chapter menu scene, which resets the state this scene held, apart from
      // statics.
      Btn_back.onClick.AddListener(() => {
                SceneManager.LoadScene("ExploreMenu");
 
            });
    }

    // Update is called once per frame
    void Update()
    {

    }
}
