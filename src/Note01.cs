/*
 * Reveals one of four note objects when this button is clicked, choosing it by the clip index in
 * Scene1ExploreVPmanager.videonumber, and hides all four while a note slot is open.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Video;
using UnityEngine.Events;

public class Note01 : MonoBehaviour
{
    private Button notestart;
    public GameObject note1;
    public GameObject note2;
    public GameObject note3;
    public GameObject note4;
    // Start is called before the first frame update
    void Start()
    {
        notestart = GetComponent<Button>();
        notestart.onClick.AddListener(() => {
            appear();

        });
        
    }

    // Update is called once per frame
    void Update()
    {
        
        // writenote is 1 to 15 while a slot is chosen and 0 after noteclose, so the four notes are
        // hidden again on every frame a slot is open.
        if(Scene1ExploreVPmanager.writenote>=1)
        {      
            note1.SetActive(false);
      note2.SetActive(false);
      note3.SetActive(false);
      note4.SetActive(false);
        }
    }
    void appear()
    {
      
        // A videonumber outside 0 to 3 shows nothing.
        if(Scene1ExploreVPmanager.videonumber==0)
        {
        note1.SetActive(true);
        }else if(Scene1ExploreVPmanager.videonumber==1)
        {
        note2.SetActive(true);
        }
                else if(Scene1ExploreVPmanager.videonumber==2)
        {
        note3.SetActive(true);
        }
                else if(Scene1ExploreVPmanager.videonumber==3)
        {
        note4.SetActive(true);
        }
       
    }
}
