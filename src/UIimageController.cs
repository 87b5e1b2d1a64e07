/*
 * Shows one picture page at a time, numbered from MinPage to MaxPage, by loading a prefab for each
 * number under ImageParent. Arrow keys, a double click and the search field change currentPageNum.
 * CutToManger picks how the change is shown: an instant swap, a sliding black cover, or a black
 * fade. The tween-finished callbacks do the swap at the midpoint, once the cover is fully in
 * place. The page's TextPage is driven from here by keys and reports back through CheckTextArrow,
 * and the help panel blocks navigation while open.
 */
using UnityEngine;
public class UIimageController : MonoBehaviour {

	/// <summary>
	/// Starts at 1, so Start loads prefab "Prefabs/Pager/1".
	/// </summary>
	private int currentPageNum = 1;
	public int MaxPage;
	public int MinPage;

	public GameObject ImageParent;
	public GameObject currentPage;

	public UILabel SearchLabel;
	public UIPanel Root;
	private bool isNext;
	/// <summary>
	/// Set as soon as help starts opening and cleared only when the closing scale ends, so input
	/// stays blocked through both tweens.
	/// </summary>
	private bool isHelp;

	static UIimageController sInstance = null;
	public static UIimageController Instance
	{ 
		get 
		{ 
			if (sInstance == null) 
			{
				sInstance = new UIimageController();	
			}

			return sInstance;		
		}
		set{ sInstance = value;}
	}


	public void NextPage()
	{
		currentPageNum ++;
		// The counter is moved first and pulled back at the limit, so at MaxPage nothing reloads.
		if(currentPageNum>MaxPage)
		{

			currentPageNum = MaxPage;
			return;
		}
		isNext = true;
		CutTo(CutToManger.Instance.CheckCutTo(currentPageNum,isNext));
	}

	void PreviousPage()
	{
		currentPageNum --;
		if(currentPageNum< MinPage)
		{
			
			currentPageNum = MinPage;

			return;
		}


		isNext = false;
		CutTo(CutToManger.Instance.CheckCutTo(currentPageNum,isNext));
	}
	void SearchPage()
	{
		Debug.Log("Search");
		TweenAlpha AlphaTween = this.transform.Find("Front/SearchBlack").GetComponent<TweenAlpha>();
		AlphaTween.from = 0;
		AlphaTween.to = 1;
		AlphaTween.ResetToBeginning();
		AlphaTween.Play();
	}
	public void SearchBlackFinished()
	{
		// The same callback fires after fading in and after fading out; only the fade-in ends with
		// alpha above 0, so the fade-out does not start another fade.
		if(this.transform.Find("Front/SearchBlack").GetComponent<UISprite>().alpha>0)
		{
			Debug.Log("SearchBlackFinished");
			int mPage;
			// Text that is not an integer, or a number out of range, just fades back.
			if(int.TryParse(SearchLabel.text, out mPage) && mPage >=MinPage && mPage <= MaxPage)
			{

				// If the number matches the page already shown, there is no reload, only the fade
				// back.
				if(mPage != currentPageNum)
				{
					currentPageNum = mPage;
					Destroy(currentPage);
					LoadImage();
				}
			}

			TweenAlpha AlphaTween = this.transform.Find("Front/SearchBlack").GetComponent<TweenAlpha>();
			AlphaTween.from = 1;
			AlphaTween.to = 0;
			AlphaTween.ResetToBeginning();
			AlphaTween.Play();
		}

	}

	void BlinkBlackMove()
	{
		TweenAlpha AlphaTween = this.transform.Find("Front/BlinkBlack").GetComponent<TweenAlpha>();
		AlphaTween.from = 0;
		AlphaTween.to = 1;
		AlphaTween.ResetToBeginning();
		AlphaTween.Play();
	}
	public void BlinkBlackFinished()
	{
		// The page number here is the one CutTo wrote into SearchLabel before starting the fade.
		if(this.transform.Find("Front/BlinkBlack").GetComponent<UISprite>().alpha>0)
		{
			string mResult = SearchLabel.text;
			if(int.Parse(mResult) >=MinPage && int.Parse(mResult) <= MaxPage)
			{
				currentPageNum = int.Parse(mResult);
				Destroy(currentPage);
				LoadImage();
			}
			TweenAlpha AlphaTween = this.transform.Find("Front/BlinkBlack").GetComponent<TweenAlpha>();
			AlphaTween.from = 1;
			AlphaTween.to = 0;
			AlphaTween.ResetToBeginning();
			AlphaTween.Play();

		}
	}

	private void ZoomIn()
	{

		currentPage.GetComponent<BoxCollider>().enabled = true;

		// Enlarges the page to 2048 and turns the collider back on, against the 1500 size with the
		// collider off that LoadImage sets.
		currentPage.GetComponent<UITexture>().SetRect(0,0,2048,2048);
		currentPage.transform.localPosition = new Vector3(0,0,0);

	}

	public void LoadImage()
	{
		// The arrows stay hidden until TextPage.CheckText leads to CheckTextArrow, so a page whose
		// text is still blocked or missing keeps them hidden.
		this.transform.Find("Front/TextUI/up").gameObject.SetActive(false);
		this.transform.Find("Front/TextUI/down").gameObject.SetActive(false);
		currentPage = Instantiate(Resources.Load("Prefabs/Pager/"+currentPageNum.ToString())) as GameObject;


		if(currentPage != null)
		{
			currentPage.transform.parent = ImageParent.transform;
			currentPage.transform.localScale = new Vector3(1,1,1);
			currentPage.SetActive(true);


			SearchLabel.text = currentPageNum.ToString();
			currentPage.GetComponent<BoxCollider>().enabled = false;
			currentPage.GetComponent<UITexture>().SetRect(0,0,1500,1500);
			currentPage.GetComponent<UIDragObject>().panelRegion = Root;
			currentPage.transform.localPosition = new Vector3(0,0,0);
			// The name becomes the page number, which TextPage.CheckText passes to TextManger as
			// its key, so it must be set before CheckText runs.
			currentPage.name = currentPageNum.ToString();
			currentPage.GetComponent<TextPage>().CheckText();

			string mEffect = EffectManger.Instance.CheckEffect(currentPageNum);
			Debug.Log(mEffect);
			// With no effect, every child of Effect is hidden; otherwise only the named child is
			// switched on.
			if(mEffect == null)
			{
				GameObject effectObj = this.transform.Find("Effect").gameObject;
				for(int i =0;i<effectObj.transform.childCount;i++)
				{
					effectObj.transform.GetChild(i).gameObject.SetActive(false);
				}
			}
			else
			{
				GameObject effectObj = this.transform.Find("Effect").gameObject;
				effectObj.transform.Find(mEffect).gameObject.SetActive(true);

			}
		}

	}
	public void BackToTitle()
	{
		Application.LoadLevel(1);

	}

	void BlackMove()
	{
		if(isNext)
		{

			TweenPosition TempTween = this.transform.Find("Front/Black").gameObject.GetComponent<TweenPosition>();
			// Next slides the cover in from the right (x 1900), and BlackMoveFinished sends it out
			// to the left; previous mirrors this.
			TempTween.from.x = 1900;
			TempTween.to.x = 0;
			TempTween.ResetToBeginning();
			TempTween.Play();

		}
		else
		{
			TweenPosition TempTween = this.transform.Find("Front/Black").gameObject.GetComponent<TweenPosition>();
			TempTween.from.x = -1900;
			TempTween.to.x = 0;
			TempTween.ResetToBeginning();
			TempTween.Play();

		}
	}
	public void BlackMoveFinished()
	{
		// Only the slide-in ends at x 0; the slide-out ends at 1900 or -1900, so this callback
		// ignores it.
		if(this.transform.Find("Front/Black").localPosition.x == 0)
		{
			Destroy(currentPage);
			LoadImage();
			if(isNext)
			{

				TweenPosition TempTween = this.transform.Find("Front/Black").gameObject.GetComponent<TweenPosition>();
			
				TempTween.from.x = 0;
				TempTween.to.x = -1900;
				TempTween.ResetToBeginning();
				TempTween.Play();
			}
			else
			{
				TweenPosition TempTween = this.transform.Find("Front/Black").gameObject.GetComponent<TweenPosition>();

				TempTween.from.x = 0;
				TempTween.to.x = 1900;
				TempTween.ResetToBeginning();
				TempTween.Play();
			}
		}

	}

	void CutTo(string mResult)
	{
		switch(mResult)
		{
		case "Black":
			BlackMove();
			break;
		case "BlinkBlack":
			// BlinkBlackFinished reads the target page back from this label.
			SearchLabel.text = currentPageNum.ToString();
			BlinkBlackMove();
			break;
		case "Normal":
		// An unknown result falls through to the instant swap.
		default:
			Destroy(currentPage);
			LoadImage();
			break;

		}


	}

	public void CheckTextArrow()
	{
		Debug.Log("CheckArrow");

		TextPage TempTextPage = currentPage.GetComponent<TextPage>();
		// With 3 lines, textPage 0 shows only down, 1 shows both and 2 shows only up; a single
		// line shows neither.
		if(TempTextPage.TextList.Count == 1)
		{
			this.transform.Find("Front/TextUI/up").gameObject.SetActive(false);
			this.transform.Find("Front/TextUI/down").gameObject.SetActive(false);
		}
		else if(TempTextPage.textPage < 1)
		{
			this.transform.Find("Front/TextUI/up").gameObject.SetActive(false);
			this.transform.Find("Front/TextUI/down").gameObject.SetActive(true);
		}
		else if(TempTextPage.textPage > TempTextPage.TextList.Count-2)
		{
			this.transform.Find("Front/TextUI/up").gameObject.SetActive(true);
			this.transform.Find("Front/TextUI/down").gameObject.SetActive(false);
		}
		else
		{
			this.transform.Find("Front/TextUI/up").gameObject.SetActive(true);
			this.transform.Find("Front/TextUI/down").gameObject.SetActive(true);
		}

	}

	public void ClickUParrow()
	{
		currentPage.GetComponent<TextPage>().textPage -=1;
		currentPage.GetComponent<TextPage>().UpdateText();
	}

	public void ClickDOWNarrow()
	{
		// Going past the last line is pulled back by UpdateText.
		currentPage.GetComponent<TextPage>().textPage +=1;
		currentPage.GetComponent<TextPage>().UpdateText();
	}

	public void ClickHelp()
	{
		if(isHelp)
		{

			TweenScale TempTween = this.transform.Find("Front/Help").GetComponent<TweenScale>();
			TempTween.from.x = 1;
			TempTween.from.y = 1;
			TempTween.to.x = 0;
			TempTween.to.y = 0;
			TempTween.ResetToBeginning();
			TempTween.Play();
		}
		else
		{
			TweenScale TempTween = this.transform.Find("Front/Help").GetComponent<TweenScale>();
		
			TempTween.from.x = 0;
			TempTween.from.y = 0;
			TempTween.to.x = 1;
			TempTween.to.y = 1;
			TempTween.ResetToBeginning();
			TempTween.Play();
			isHelp = true;
		}
	}

	public void HelpScaleFinished()
	{
		// The closing tween ends at scale 0 and the opening one at 1, so only the close clears
		// isHelp.
		if(this.transform.Find("Front/Help").localScale.x < 1)
		{
			isHelp = false;
		}

	}
	public void TextOnOff()
	{
		if(currentPage.GetComponent<TextPage>().TextList != null)
		{
			// Box, label and the TextUI arrows are each flipped from their own current state.
			if(currentPage.transform.Find("box").gameObject.activeSelf)
			{
				currentPage.transform.Find("box").gameObject.SetActive(false);

			}
			else
			{
				currentPage.transform.Find("box").gameObject.SetActive(true);

			}

			if(currentPage.transform.Find("Label").gameObject.activeSelf)
			{
				currentPage.transform.Find("Label").gameObject.SetActive(false);
			}
			else
			{
				currentPage.transform.Find("Label").gameObject.SetActive(true);
			}
			if(this.transform.Find("Front/TextUI").gameObject.activeSelf)
			{
				this.transform.Find("Front/TextUI").gameObject.SetActive(false);
			}
			else
			{
				this.transform.Find("Front/TextUI").gameObject.SetActive(true);
			}
		}

	}

	void OnGUI()
	{
		if(!isHelp)
		{
			Event e = Event.current;
			if(e.isMouse)
			{
				if(e.type == EventType.MouseDown)
				{
					// A double click anywhere advances a page, the same as the right arrow key.
					if(e.clickCount == 2)
					{
						NextPage();
					}

				}
			}
		}

	}
	void Update () {
		if(!isHelp)
		{
			if (Input.GetKeyDown (KeyCode.LeftArrow)) {
				PreviousPage ();
			}
			if (Input.GetKeyDown (KeyCode.RightArrow)) {
				NextPage ();
			}
			if (Input.GetKeyDown (KeyCode.UpArrow)) {
				if(currentPage.GetComponent<TextPage>().TextList != null)
				{
					// Up is ignored on the first line; while block is true, it only reveals the
					// text.
					if(currentPage.GetComponent<TextPage>().textPage >0)
					{
						if(currentPage.GetComponent<TextPage>().block)
						{
							currentPage.GetComponent<TextPage>().UpdateText();
						}
						else
						{
							currentPage.GetComponent<TextPage>().textPage --;
							currentPage.GetComponent<TextPage>().UpdateText();
						}
					}

				}
			}
			if (Input.GetKeyDown (KeyCode.DownArrow)) {
				if(currentPage.GetComponent<TextPage>().TextList != null)
				{
					if(currentPage.GetComponent<TextPage>().block)
					{
						currentPage.GetComponent<TextPage>().UpdateText();
					}
					else
					{
						// At the last line UpdateText pulls the index back, so the text stays.
						currentPage.GetComponent<TextPage>().textPage ++;
						currentPage.GetComponent<TextPage>().UpdateText();
					}
				}
			}

			if(Input.GetKeyDown(KeyCode.Space))
			{
				TextOnOff();
			}
		}
		// This check sits outside the isHelp check, so F1 can also close the help panel.
		if(Input.GetKeyDown(KeyCode.F1))
		{
			ClickHelp();
		}

	}
	void Start()
	{
		LoadImage(); 
	}
}
