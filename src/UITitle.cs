/*
 * Title-screen handlers: a first click reveals the buttons, and the others load scenes by build
 * index, toggle the options panel, quit, or set a square windowed resolution.
 */
using UnityEngine;

public class UITitle : MonoBehaviour {

	public void ClickScreen()
	{
		this.transform.Find("ClickScreen").gameObject.SetActive(false);
		this.transform.Find("Btns").gameObject.SetActive(true);
	}

	public void StartTitle()
	{
		// This is the same build index 1 that UIimageController.BackToTitle loads.
		Application.LoadLevel(1);
	}
	public void Black2Image()
	{
		TweenPosition tempTween = this.transform.Find("Black2Image").gameObject.GetComponent<TweenPosition>();
		tempTween.PlayForward();
	}

	public void StartImage()
	{
		Application.LoadLevel(2);
	}

	public void QuitGame()
	{
		Application.Quit();
	}

	public void OptionGame()
	{

		GameObject option = transform.Find("UIOption").gameObject;

		option.SetActive(true);
	}

	public void OptionFinish()
	{

		GameObject option = transform.Find("UIOption").gameObject;

		option.SetActive(false);

	}

	public void Click720()
	{
		// The resize applies at the end of the frame, so the logged height may still be the old
		// one.
		Screen.SetResolution(720,720,false);
		Debug.Log(Screen.height); 
	}

	public void Click960()
	{

		Screen.SetResolution(960,960,false);
		Debug.Log(Screen.height); 
	}

	public void Click1024()
	{

		Screen.SetResolution(1024,1024,false);
		Debug.Log(Screen.height); 
	}

	public void Click1500()
	{	

		Screen.SetResolution(1500,1500,false);
		Debug.Log(Screen.height); 
	}


}
