using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;
/// <summary>
/// Closing the note sets writenote back to 0, so Note01 stops hiding its notes.
/// </summary>
public class noteclose : MonoBehaviour
{
    private Button myself;
    // Start is called before the first frame update
    void Start()
    {
        myself=GetComponent<Button>();
        myself.onClick.AddListener(() =>
        {
        Scene1ExploreVPmanager.writenote=0;




        });
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
