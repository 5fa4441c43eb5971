using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


/// <summary>
/// Caches the Image on this object; nothing else is done with it here.
/// </summary>
public class Changeface : MonoBehaviour
{
 private Image image1;
    // Start is called before the first frame update
    void Start()
    {
        image1 = GetComponent<Image>();
    }

    // Update is called once per frame
    void Update()
    {

    }

}
