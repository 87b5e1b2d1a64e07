/*
 * Drives the scenes with the same commands the example program reads, one frame each, and checks
 * what each level then shows. Each test boots afresh, since levels, input, screen size and the
 * quit flag are all static. The assembly attribute in DataTests keeps tests from running in
 * parallel over that state. OpenViewer walks through the start screen, the title and the viewer,
 * and GoTo types a page number and clicks SearchPage.
 */
using UnityEngine;
using Xunit;

/// One test a job, driven through the example program's scenes and commands.
public class JobTests
{
	static void Run(params string[] commands)
	{
		// The returned state lines are dropped, so a mistyped command or path shows only through
		// the asserts.
		foreach (string command in commands) Scenes.Run(command);
	}

	static void OpenViewer()
	{
		Scenes.Boot();
		// Screen loads the title at the end of its frame, ClickScreen shows Btns, and Start ends
		// on level 2.
		Run("click Screen", "click ClickScreen", "click Btns/Start");
	}

	static void GoTo(int page)
	{
		Run("type " + page, "click Bottom/UI/SearchPage");
	}

	static Transform Find(string path)
	{
		return EngineHost.sceneRoot.transform.Find(path);
	}

	static bool Shown(string path)
	{
		return Find(path).gameObject.activeInHierarchy;
	}

	static GameObject Page
	{
		// Read afresh on each use, so it follows page changes.
		get { return EngineHost.sceneRoot.GetComponent<UIimageController>().currentPage; }
	}

	static bool PageShows(string child)
	{
		return Page.transform.Find(child).gameObject.activeInHierarchy;
	}

	static string Caption
	{
		get { return Page.transform.Find("Label").GetComponent<UILabel>().text; }
	}

	static void AssertArrows(bool up, bool down)
	{
		Assert.Equal(up, Shown("Front/TextUI/up"));
		Assert.Equal(down, Shown("Front/TextUI/down"));
	}

	[Fact]
	public void StartScreenLoadsTheTitle()
	{
		Scenes.Boot();
		Run("click Screen");
		Assert.Equal(1, EngineHost.level);
	}

	[Fact]
	public void TitleShowsButtonsOptionsAndQuitThenOpensTheViewer()
	{
		Scenes.Boot();
		Run("click Screen", "click ClickScreen");
		Assert.False(Shown("ClickScreen"));
		Assert.True(Shown("Btns"));
		Run("click Btns/Option", "click UIOption/960");
		Assert.True(Shown("UIOption"));
		// Both sides become 960 once the frame ends.
		Assert.Equal(960, Screen.width);
		Assert.Equal(960, Screen.height);
		Run("click UIOption/OK", "click Btns/Quit");
		Assert.False(Shown("UIOption"));
		// Quitting only sets the flag, so the next click still runs and opens the viewer.
		Assert.True(EngineHost.quit);
		Run("click Btns/Start");
		Assert.Equal(2, EngineHost.level);
	}

	[Fact]
	public void ViewerOpensOnPageOneWithItsCaptionBlocked()
	{
		OpenViewer();
		Assert.Equal("1", Page.name);
		Assert.True(PageShows("box"));
		Assert.False(PageShows("Label"));
	}

	[Fact]
	public void KeysAndDoubleClickTurnPagesWithinTheBookUnlessHelpIsOpen()
	{
		OpenViewer();
		Run("key LeftArrow");
		Assert.Equal("1", Page.name);
		Run("key RightArrow", "dblclick", "key LeftArrow");
		Assert.Equal("2", Page.name);
		GoTo(203);
		Run("key RightArrow");
		Assert.Equal("203", Page.name);
		// With help opened by F1, neither the key nor the double click turns from page 203.
		Run("key F1", "key LeftArrow", "dblclick");
		Assert.Equal("203", Page.name);
	}

	[Fact]
	public void PairedPagesTurnThroughTheBlinkAndTheSlide()
	{
		OpenViewer();
		GoTo(21);
		Run("key RightArrow");
		Assert.Equal("22", Page.name);
		// The cut from 21 to 22 ends with BlinkBlack's tween aiming at alpha 0.
		Assert.Equal(0f, Find("Front/BlinkBlack").GetComponent<TweenAlpha>().to);
		GoTo(64);
		Run("key RightArrow");
		Assert.Equal("65", Page.name);
		Assert.Equal(-1900f, Find("Front/Black").localPosition.x);
		Run("key LeftArrow");
		Assert.Equal("64", Page.name);
		Assert.Equal(1900f, Find("Front/Black").localPosition.x);
		// 63 to 64 is not a paired turn, so Black stays at 1900.
		GoTo(63);
		Run("key RightArrow");
		Assert.Equal("64", Page.name);
		Assert.Equal(1900f, Find("Front/Black").localPosition.x);
	}

	[Fact]
	public void TypedPageLoadsOnlyWhenNewAndInRange()
	{
		OpenViewer();
		GoTo(50);
		GameObject page = Page;
		Assert.Equal("50", page.name);
		GoTo(50);
		GoTo(500);
		Run("type abc", "click Bottom/UI/SearchPage");
		// Repeating page 50, going out of range and typing a non-number all keep the same page
		// object, and the implicit bool shows it was not destroyed.
		Assert.Same(page, Page);
		Assert.True(page);
		Assert.Equal(0f, Find("Front/SearchBlack").GetComponent<UISprite>().alpha);
	}

	[Fact]
	public void CaptionsRevealThenPageWithinTheirLines()
	{
		OpenViewer();
		GoTo(2);
		Run("key DownArrow");
		Assert.Equal("Page 2, line 1 of 3", Caption);
		// The up arrow is hidden on the first line and the down arrow on the last.
		AssertArrows(false, true);
		Run("key DownArrow");
		Assert.Equal("Page 2, line 2 of 3", Caption);
		AssertArrows(true, true);
		Run("key UpArrow");
		Assert.Equal("Page 2, line 1 of 3", Caption);
		Run("key DownArrow", "key DownArrow", "key DownArrow");
		Assert.Equal("Page 2, line 3 of 3", Caption);
		AssertArrows(true, false);
		Run("key UpArrow");
		Assert.Equal("Page 2, line 2 of 3", Caption);

		GoTo(5);
		// On page 5 the first box click shows the caption, and later clicks step through its
		// lines.
		Run("click ImageParent/5/box");
		Assert.True(PageShows("Label"));
		Run("click ImageParent/5/box");
		Assert.Equal("Page 5, line 1 of 3", Caption);
		Run("click ImageParent/5/box");
		Assert.Equal("Page 5, line 2 of 3", Caption);

		GoTo(6);
		Run("key DownArrow");
		Assert.Equal("Page 6, line 1 of 1", Caption);
		AssertArrows(false, false);
		GoTo(3);
		// ReadTextData gives null for page 3, and its box is expected hidden.
		Assert.False(PageShows("box"));
	}

	[Fact]
	public void SpaceHidesAndShowsTheText()
	{
		OpenViewer();
		Run("key DownArrow", "key Space");
		Assert.False(PageShows("box"));
		Assert.False(PageShows("Label"));
		Assert.False(Shown("Front/TextUI"));
		Run("key Space");
		Assert.True(PageShows("box"));
		Assert.True(PageShows("Label"));
		Assert.True(Shown("Front/TextUI"));
	}

	[Fact]
	public void HelpOpensFromItsButtonOrF1AndClosesWithF1()
	{
		OpenViewer();
		Run("click Bottom/UI/ClickHelp");
		Assert.Equal(1f, Find("Front/Help").localScale.x);
		Run("key F1");
		Assert.Equal(0f, Find("Front/Help").localScale.x);
		Run("key F1");
		Assert.Equal(1f, Find("Front/Help").localScale.x);
		// Once F1 closes help, arrow keys turn pages again.
		Run("key F1", "key RightArrow");
		Assert.Equal("2", Page.name);
	}

	[Fact]
	public void SteamShowsFrom113To130()
	{
		OpenViewer();
		GoTo(113);
		Assert.True(Shown("Effect/Steam"));
		GoTo(130);
		Run("key RightArrow");
		Assert.Equal("131", Page.name);
		Assert.False(Shown("Effect/Steam"));
	}

	[Fact]
	public void ZoomEnlargesThePageAndTurnsItsColliderOn()
	{
		OpenViewer();
		Run("click Bottom/UI/ZoomIn");
		Assert.Equal(2048, Page.GetComponent<UITexture>().width);
		Assert.True(Page.GetComponent<BoxCollider>().enabled);
	}

	[Fact]
	public void BarButtonAndLastPageGoBackToTheTitle()
	{
		OpenViewer();
		Run("click Bottom/UI/BackToTitle");
		Assert.Equal(1, EngineHost.level);
		Run("click ClickScreen", "click Btns/Start");
		GoTo(203);
		Run("click ImageParent/203/Back");
		Assert.Equal(1, EngineHost.level);
	}

	[Fact]
	public void BottomBarShowsOnlyNearTheBottomEdge()
	{
		OpenViewer();
		Run("mouse 0 170");
		Assert.False(Shown("Bottom/UI"));
		// y counts up from the bottom, so the bar shows at 150 but not at 170.
		Run("mouse 0 150");
		Assert.True(Shown("Bottom/UI"));
	}

	[Fact]
	public void BarButtonsShowNormalPressAndDisableImages()
	{
		OpenViewer();
		Run("hover Bottom/UI/NextPage");
		Assert.True(Shown("Bottom/UI/NextPage/Press"));
		Run("hover Bottom/UI/PreviousPage");
		Assert.True(Shown("Bottom/UI/NextPage/Normal"));
		Assert.False(Shown("Bottom/UI/NextPage/Press"));
		GameObject next = Find("Bottom/UI/NextPage").gameObject;
		// Press messages are sent straight to the button, with no frame run.
		next.SendMessage("OnPress", true);
		Assert.True(Shown("Bottom/UI/NextPage/Press"));
		next.SendMessage("OnPress", false);
		Assert.True(Shown("Bottom/UI/NextPage/Normal"));
		next.GetComponent<UIObjectButton>().SetEnabled(false);
		// Hiding and reshowing the bar brings up the Disable image.
		Run("mouse 0 170", "mouse 0 150");
		Assert.True(Shown("Bottom/UI/NextPage/Disable"));
		Assert.False(Shown("Bottom/UI/NextPage/Normal"));
		// A disabled NextPage does not turn the page.
		Run("click Bottom/UI/NextPage");
		Assert.Equal("1", Page.name);
	}
}
