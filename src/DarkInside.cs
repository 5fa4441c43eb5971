using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;

/// <summary>
/// Writes a fixed text into all 15 note keys at start, so any saved notes are overwritten.
/// </summary>
public class DarkInside : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        for (int i=1;i<=15;i++)
        {
         // Key format "word{i}ha" must match the keys read and written in notewansui.
         PlayerPrefs.SetString("word"+i+"ha","hehe"+i + "heihei");
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
