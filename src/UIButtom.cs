/*
 * Shows the UI child only while the mouse is in the bottom band; at 900 pixels high, that means y
 * below 200.
 */
using UnityEngine;

public class UIButtom : MonoBehaviour {


	void Update () {
	
		if(Input.mousePosition.y< Screen.height / 4.5)
		{
			if(!this.transform.Find("UI").gameObject.activeSelf)
			{
				this.transform.Find("UI").gameObject.SetActive(true);

			}
		}
		else
		{
			if(this.transform.Find("UI").gameObject.activeSelf)
			{
				this.transform.Find("UI").gameObject.SetActive(false);
			}

		}
	}
}
