// The scenes that Unity would load, held as code by build index, the page prefabs, and the
// commands that stand for the player's input.
using System;
using UnityEngine;

/// <summary>
/// The names passed to Child and Button form the paths that commands, State and the tests find from
/// the scene root; renaming an object breaks them.
/// </summary>
public static class Scenes
{
	/// Registers the page prefabs and starts on level 0.
	public static void Boot()
	{
		// Register takes each prefab out of the scene roots, so level loads, which destroy only
		// roots, keep pages 1 to 203.
		for (int number = 1; number <= 203; number++) Resources.Register("Prefabs/Pager/" + number, Page(number));
		// hoveredObject is static, so a fresh boot clears it.
		UICamera.hoveredObject = null;
		EngineHost.Boot(Build);
	}

	public static GameObject Build(int level)
	{
		// Index 0 is the start screen, 1 the title, and any other index the viewer.
		return level == 0 ? StartScreen() : level == 1 ? Title() : Viewer();
	}

	static GameObject StartScreen()
	{
		GameObject root = new GameObject("Start");
		root.AddComponent<UITitle>();
		Button("Screen", root, root, "StartTitle");
		return root;
	}

	static GameObject Title()
	{
		GameObject root = new GameObject("Title");
		UITitle title = root.AddComponent<UITitle>();
		Button("ClickScreen", root, root, "ClickScreen");
		// Btns and UIOption start inactive, and SendMessage skips inactive objects, so their
		// buttons answer nothing until shown.
		GameObject btns = Child("Btns", root, false);
		Button("Start", btns, root, "Black2Image");
		Button("Option", btns, root, "OptionGame");
		Button("Quit", btns, root, "QuitGame");
		GameObject option = Child("UIOption", root, false);
		// The label 960 sends Click960; the new size applies at the end of the frame.
		foreach (string size in new[] { "720", "960", "1024", "1500" }) Button(size, option, root, "Click" + size);
		Button("OK", option, root, "OptionFinish");
		GameObject black = Child("Black2Image", root);
		black.AddComponent<UISprite>();
		TweenPosition slide = black.AddComponent<TweenPosition>();
		// The slide's to stays at the origin, so Play jumps there and at once calls StartImage on
		// the title.
		black.transform.localPosition = slide.from = new Vector3(1900, 0, 0);
		slide.onFinished.Add(new EventDelegate(title, "StartImage"));
		return root;
	}

	static GameObject Viewer()
	{
		GameObject root = new GameObject("Viewer");
		UIimageController viewer = root.AddComponent<UIimageController>();
		viewer.MinPage = 1;
		viewer.MaxPage = 203;
		viewer.Root = root.AddComponent<UIPanel>();
		GameObject front = Child("Front", root);
		Fade("SearchBlack", front, viewer, "SearchBlackFinished");
		Fade("BlinkBlack", front, viewer, "BlinkBlackFinished");
		GameObject black = Child("Black", front);
		black.AddComponent<UISprite>();
		TweenPosition slide = black.AddComponent<TweenPosition>();
		// With from and to both at x 1900, an unchanged slide stays put; the tests expect -1900
		// after the turn from 64 to 65.
		black.transform.localPosition = slide.from = slide.to = new Vector3(1900, 0, 0);
		slide.onFinished.Add(new EventDelegate(viewer, "BlackMoveFinished"));
		GameObject textUI = Child("TextUI", front);
		Button("up", textUI, root, "ClickUParrow");
		Button("down", textUI, root, "ClickDOWNarrow");
		GameObject help = Child("Help", front);
		TweenScale scale = help.AddComponent<TweenScale>();
		// Help starts at scale 0; State calls it open once scale x reaches 1.
		help.transform.localScale = scale.from = new Vector3(0, 0, 0);
		scale.onFinished.Add(new EventDelegate(viewer, "HelpScaleFinished"));
		Child("Steam", Child("Effect", root), false);
		viewer.ImageParent = Child("ImageParent", root);
		GameObject bar = Child("Bottom", root);
		bar.AddComponent<UIButtom>();
		GameObject ui = Child("UI", bar);
		foreach (string function in new[] { "NextPage", "PreviousPage", "SearchPage", "ZoomIn", "ClickHelp", "TextOnOff", "BackToTitle" })
		{
			// Each bar button is named after the message it sends to the root; Normal starts
			// shown, and Press and Disable start hidden.
			UIObjectButton button = Button(function, ui, root, function).AddComponent<UIObjectButton>();
			button.NormalBtu = Child("Normal", button.gameObject);
			button.PressBtu = Child("Press", button.gameObject, false);
			button.DisableBtu = Child("Disable", button.gameObject, false);
		}
		// The type command writes here directly; the page changes only when SearchPage is clicked.
		viewer.SearchLabel = Child("SearchLabel", ui).AddComponent<UILabel>();
		return root;
	}

	/// The prefab Prefabs/Pager/number: a blank picture with its caption box and label.
	static GameObject Page(int number)
	{
		GameObject page = new GameObject(number.ToString());
		page.AddComponent<UITexture>();
		page.AddComponent<BoxCollider>();
		page.AddComponent<UIDragObject>();
		TextPage text = page.AddComponent<TextPage>();
		GameObject box = Child("box", page);
		box.AddComponent<UISprite>();
		box.AddComponent<UIButton>();
		GameObject label = Child("Label", page);
		label.AddComponent<UILabel>();
		label.AddComponent<TypewriterEffect>().onFinished.Add(new EventDelegate(text, "TypeFinished"));
		// Only page 203 gets Back, aimed at the page itself; Instantiate remaps that target, and
		// the target of the TypeFinished delegate, into the copy.
		if (number == 203) Button("Back", page, page, "Back2Title");
		return page;
	}

	static void Fade(string name, GameObject parent, UIimageController viewer, string finished)
	{
		GameObject black = Child(name, parent);
		black.AddComponent<UISprite>().alpha = 0;
		black.AddComponent<TweenAlpha>().onFinished.Add(new EventDelegate(viewer, finished));
	}

	static GameObject Child(string name, GameObject parent, bool active = true)
	{
		GameObject child = new GameObject(name);
		// Setting the parent moves the object out of the scene roots, where its constructor put
		// it.
		child.transform.parent = parent.transform;
		child.SetActive(active);
		return child;
	}

	static GameObject Button(string name, GameObject parent, GameObject target, string function)
	{
		GameObject button = Child(name, parent);
		// UICamera.Click drops clicks when this collider is disabled.
		button.AddComponent<BoxCollider>();
		UIButtonMessage message = button.AddComponent<UIButtonMessage>();
		message.target = target;
		message.functionName = function;
		return button;
	}

	/// Runs one command, then one frame, and gives the state; an unknown command or path gets a
	/// line saying so, and no frame runs.
	public static string Run(string line)
	{
		// Splits once: "mouse 0 170" gives mouse and "0 170".
		string[] words = line.Trim().Split(' ', 2);
		string arg = words.Length > 1 ? words[1].Trim() : "";
		// Paths start below the scene root, as in Btns/Start.
		Transform found = arg.Length > 0 ? EngineHost.sceneRoot.transform.Find(arg) : null;
		switch (words[0])
		{
		case "key":
			KeyCode key;
			// The argument must name a KeyCode member, as in key F1.
			if (!Enum.TryParse(arg, out key)) return "unknown key: " + arg;
			EngineHost.PressKey(key);
			break;
		case "click":
		case "hover":
			if (found == null) return "no object at: " + arg;
			if (words[0] == "click") UICamera.Click(found.gameObject);
			else UICamera.Hover(found.gameObject);
			break;
		case "dblclick":
			// Event.current carries this double click only during the next OnGUI pass.
			EngineHost.DoubleClick();
			break;
		case "mouse":
			string[] xy = arg.Split(' ');
			float x, y;
			if (xy.Length != 2 || !float.TryParse(xy[0], out x) || !float.TryParse(xy[1], out y)) return "usage: mouse X Y";
			Input.mousePosition = new Vector3(x, y, 0);
			break;
		case "type":
			UIimageController viewer = EngineHost.sceneRoot.GetComponent<UIimageController>();
			// Only the viewer's root has a UIimageController, so type fails on levels 0 and 1.
			if (viewer == null) return "no search field on this level";
			viewer.SearchLabel.text = arg;
			break;
		default:
			return "unknown command: " + line;
		}
		// Update sees the pressed key in this frame, and any LoadLevel takes effect before the
		// state is read.
		EngineHost.RunFrame();
		return State();
	}

	/// One line: the level, and what shows on it.
	public static string State()
	{
		Transform root = EngineHost.sceneRoot.transform;
		if (EngineHost.level == 1)
		{
			return string.Format("level 1 | ClickScreen {0} | Btns {1} | UIOption {2} | screen {3}x{4}",
				Shown(root, "ClickScreen"), Shown(root, "Btns"), Shown(root, "UIOption"), Screen.width, Screen.height);
		}
		if (EngineHost.level == 2)
		{
			Transform page = root.GetComponent<UIimageController>().currentPage.transform;
			return string.Format("level 2 | page {0} | box {1} | label {2} \"{3}\" | up {4} | down {5} | Steam {6} | help {7} | size {8} | bar {9}",
				page.gameObject.name, Shown(page, "box"), Shown(page, "Label"), page.Find("Label").GetComponent<UILabel>().text,
				Shown(root, "Front/TextUI/up"), Shown(root, "Front/TextUI/down"), Shown(root, "Effect/Steam"),
				root.Find("Front/Help").localScale.x >= 1 ? "open" : "closed", page.GetComponent<UITexture>().width, Shown(root, "Bottom/UI"));
		}
		return "level " + EngineHost.level;
	}

	static string Shown(Transform root, string path)
	{
		// A missing path makes Find return null, and this throws.
		return root.Find(path).gameObject.activeInHierarchy ? "on" : "off";
	}
}
