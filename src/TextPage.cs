/*
 * Shows a page's text lines one at a time with a typewriter effect and reports the current line to
 * the UIimageController two levels up, which sets the up and down arrows. CheckText loads the list
 * keyed by this object's name. While block is true the text stays hidden, and the first click or
 * key only reveals it. After that, a click first finishes the typing and then advances a line.
 */
using UnityEngine;
using System.Collections.Generic;

public class TextPage : MonoBehaviour {

	public int textPage;
	public List<string> TextList = new List<string>();
	/// <summary>
	/// Cleared when a new line starts typing; ClickLabel advances only once it is set.
	/// </summary>
	private bool TypeIsFinished;
	public bool block = true;

	public void TypeFinished()
	{
		TypeIsFinished = true;
	}
	public void ClickLabel()
	{
		if(TextList != null)
		{
			if(block)
			{
				UpdateText();
			}
			else
			{
				if(TypeIsFinished)
				{
					textPage ++;
					UpdateText();
				}
				else
				{
					TypewriterEffect TempEffect = this.transform.Find("Label").GetComponent<TypewriterEffect>();
					TempEffect.Finish();
					TypeFinished();
				}
			}
		}
	}
	public void CheckText()
	{
		TextList = TextManger.Instance.ReadTextData(this.gameObject.name);


		if(TextList == null)
		{
			this.transform.Find("box").gameObject.SetActive(false);
		}
		else
		{
			if(block)
			{
				
				this.transform.Find("Label").gameObject.SetActive(false);
				this.transform.Find("box").gameObject.GetComponent<UISprite>().alpha = 0.01f;
				// Clicks on the box now reach ClickLabel through UIButtonMessage instead of
				// UIButton.
				Destroy(this.transform.Find("box").gameObject.GetComponent("UIButton"));
				this.transform.Find("box").gameObject.AddComponent<UIButtonMessage>();
				this.transform.Find("box").gameObject.GetComponent<UIButtonMessage>().target = this.gameObject;
				this.transform.Find("box").gameObject.GetComponent<UIButtonMessage>().functionName = "ClickLabel";
				Debug.Log("count : "+TextList.Count);
			}
			else
			{
				UpdateText();

			}
		}
	}
		

	public void UpdateText()
	{

		if(block)
		{
			Debug.Log("close block");
			block = false;
			this.transform.Find("Label").gameObject.SetActive(true);
			this.transform.Find("box").gameObject.GetComponent<UISprite>().alpha = 0.588f;

			// The second pass takes the else branch and shows the line at textPage.
			UpdateText();
		}
		else
		{
			Debug.Log("textPage :"+textPage);
			if(textPage < TextList.Count)
			{
				UILabel mLabel = this.transform.Find("Label").GetComponent<UILabel>();
				TypewriterEffect mEffect = this.transform.Find("Label").GetComponent<TypewriterEffect>();
				mLabel.text = TextList[textPage];
				mEffect.ResetToBeginning();
				TypeIsFinished = false;

			}
			else if (textPage >= TextList.Count)
			{
				// Past the end, the index is pulled back to the last line and the label keeps its
				// text; with 3 lines, textPage 3 becomes 2.
				textPage = TextList.Count-1;
			}
			this.transform.parent.parent.GetComponent<UIimageController>().CheckTextArrow();

		}



	}

	void Back2Title()
	{
		this.transform.parent.parent.GetComponent<UIimageController>().BackToTitle();
	}


	void Start () {
	
	}
	
	void Update () {
	
	}
}
