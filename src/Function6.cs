using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Toggles the function6 flag only. This class neither shows nor reads anything.
/// </summary>
public class Function6 : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{
		Button b = GetComponent<Button>();
		b.onClick.AddListener(() => {
			clickon();
		});
	}

	// Update is called once per frame
	void Update()
	{

	}
	void clickon() {
		if (videomanage.function6==1) {
			videomanage.function6 = 0;
		}
		else if (videomanage.function6==0) {
			videomanage.function6 = 1;
		}
	}
}
