/*
 * Edits the text of the note slot chosen by writenote: the fifteen saved strings are read from
 * PlayerPrefs into inputwords and the slot's text is shown in the input field, and savethis writes
 * the field back to both.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;

public class notewansui : MonoBehaviour
{
    public InputField inputarea;
    public string[] inputwords;
    int i;
  
    void OnEnable()
    {
        for(i=1;i<=15;i++)
        {inputwords[i-1]=PlayerPrefs.GetString("word"+i+"ha");
        }

        // Reloaded on each enable, so a newly chosen slot shows its saved text.
        inputarea.text=inputwords[Scene1ExploreVPmanager.writenote-1];
    }
    void Awake()
    {
        inputwords = new string[15];
        for(i=1;i<=15;i++)
        {inputwords[i-1]=PlayerPrefs.GetString("word"+i+"ha");
        }
        inputarea.text=inputwords[Scene1ExploreVPmanager.writenote-1];
    }

    // Update is called once per frame
    void Update()
    {

    }

        public void savethis()
    {
      
        inputwords[Scene1ExploreVPmanager.writenote-1]=inputarea.text;
        PlayerPrefs.SetString("word"+Scene1ExploreVPmanager.writenote+"ha",inputwords[Scene1ExploreVPmanager.writenote-1]);
    }
}
