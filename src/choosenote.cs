/*
 * Gives each of fifteen note buttons a fixed slot number and stores it in the static
 * Scene1ExploreVPmanager.writenote when clicked. That number is shared state: notewansui turns it
 * into array index writenote-1 and PlayerPrefs key "word"+n+"ha" to load and save the slot's text,
 * Note01 hides its notes while it is 1 or more, and noteclose resets it to 0.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;

public class choosenote : MonoBehaviour
{
    public Button note1;
    public Button note2;
    public Button note3;
    public Button note4;
    public Button note5;
    public Button note6;
    public Button note7;
    public Button note8;
    public Button note9;

    public Button note10;
    public Button note11;
    public Button note12;
    public Button note13;
    public Button note14;
    public Button note15;
    // Start is called before the first frame update
    void Start()
    {
        // A slot must be chosen before notewansui's panel becomes active, because its Awake and
        // OnEnable read writenote and need a value from 1 to 15.
        note1.onClick.AddListener(() =>
            {          

        // Button 1 maps to slot 1, array index 0 and key word1ha.
        Scene1ExploreVPmanager.writenote=1;
            });
         note2.onClick.AddListener(() =>
            {          

        Scene1ExploreVPmanager.writenote=2;
            });
         note3.onClick.AddListener(() =>
            {          

        Scene1ExploreVPmanager.writenote=3;
            });
                note4.onClick.AddListener(() =>
            {          

        Scene1ExploreVPmanager.writenote=4;
            });

                note5.onClick.AddListener(() =>
            {          

        Scene1ExploreVPmanager.writenote=5;
            });
                note6.onClick.AddListener(() =>
            {          

        Scene1ExploreVPmanager.writenote=6;
            });
                note7.onClick.AddListener(() =>
            {          

        Scene1ExploreVPmanager.writenote=7;
            });
                note8.onClick.AddListener(() =>
            {          

        Scene1ExploreVPmanager.writenote=8;
            });

                note9.onClick.AddListener(() =>
            {          

        Scene1ExploreVPmanager.writenote=9;
            });

                // Numbering is consecutive, so a sixteenth button would also need a larger array
                // and loop bound in notewansui.
                note10.onClick.AddListener(() =>
            {          

        Scene1ExploreVPmanager.writenote=10;
            });

                note11.onClick.AddListener(() =>
            {          

        Scene1ExploreVPmanager.writenote=11;
            });
                note12.onClick.AddListener(() =>
            {          

        Scene1ExploreVPmanager.writenote=12;
            });
                note13.onClick.AddListener(() =>
            {          

        Scene1ExploreVPmanager.writenote=13;
            });

                note14.onClick.AddListener(() =>
            {          

        Scene1ExploreVPmanager.writenote=14;
            });

                note15.onClick.AddListener(() =>
            {          

        // Button 15 maps to slot 15, the last index (14) of notewansui's fifteen-entry array.
        Scene1ExploreVPmanager.writenote=15;
            });
            
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
