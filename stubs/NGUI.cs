// Stand-in for NGUI, the UI kit that can't be had here: only the members that src/ and the example
// program call. Widgets hold their values and draw nothing; a tween jumps to its end value at once
// and then calls its finish callbacks; UICamera sends the hover, press and click messages.
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIRect : MonoBehaviour
{
	public float alpha = 1f;
}

public class UIWidget : UIRect
{
	public int width = 100;
	public int height = 100;

	/// Only the size is kept; nothing is drawn.
	public void SetRect(float x, float y, float width, float height)
	{
		this.width = (int)Math.Round(width);
		this.height = (int)Math.Round(height);
	}
}

public class UISprite : UIWidget
{
}

public class UITexture : UIWidget
{
}

public class UILabel : UIWidget
{
	public string text = "";
}

public class UIPanel : UIRect
{
}

public class UIButton : MonoBehaviour
{
}

public class UIDragObject : MonoBehaviour
{
	public UIRect panelRegion;
}

/// A click on this object sends functionName to target (to this object where target is unset).
public class UIButtonMessage : MonoBehaviour
{
	public GameObject target;
	public string functionName;

	void OnClick()
	{
		(target ? target : gameObject).SendMessage(functionName);
	}
}

public static class UICamera
{
	/// The object under the pointer.
	public static GameObject hoveredObject;

	public static bool IsHighlighted(GameObject go)
	{
		return hoveredObject == go;
	}

	/// The pointer moves onto go and off the object it was on.
	public static void Hover(GameObject go)
	{
		if (hoveredObject) hoveredObject.SendMessage("OnHover", false);
		hoveredObject = go;
		go.SendMessage("OnHover", true);
	}

	/// Press, release and click, as a mouse click sends them; an object whose collider is off gets none.
	public static void Click(GameObject go)
	{
		Collider collider = go.GetComponent<Collider>();
		if (collider != null && !collider.enabled) return;
		go.SendMessage("OnPress", true);
		go.SendMessage("OnPress", false);
		go.SendMessage("OnClick");
	}
}

[Serializable]
public class EventDelegate
{
	public MonoBehaviour target;
	public string methodName;

	public EventDelegate(MonoBehaviour target, string methodName)
	{
		this.target = target;
		this.methodName = methodName;
	}

	public static void Execute(List<EventDelegate> list)
	{
		foreach (EventDelegate d in list.ToArray())
		{
			if (d.target) EngineHost.Call(d.target, d.methodName, null);
		}
	}
}

public abstract class UITweener : MonoBehaviour
{
	public List<EventDelegate> onFinished = new List<EventDelegate>();

	protected abstract void SetValue(bool atEnd);

	public void ResetToBeginning()
	{
		SetValue(false);
	}

	public void PlayForward()
	{
		Play();
	}

	public void Play()
	{
		SetValue(true);
		EventDelegate.Execute(onFinished);
	}
}

public class TweenAlpha : UITweener
{
	public float from = 1f;
	public float to = 1f;

	protected override void SetValue(bool atEnd)
	{
		GetComponent<UIRect>().alpha = atEnd ? to : from;
	}
}

public class TweenPosition : UITweener
{
	public Vector3 from;
	public Vector3 to;

	protected override void SetValue(bool atEnd)
	{
		transform.localPosition = atEnd ? to : from;
	}
}

public class TweenScale : UITweener
{
	public Vector3 from = new Vector3(1, 1, 1);
	public Vector3 to = new Vector3(1, 1, 1);

	protected override void SetValue(bool atEnd)
	{
		transform.localScale = atEnd ? to : from;
	}
}

/// Types its UILabel's text: finished on a later frame, or at once by Finish.
public class TypewriterEffect : MonoBehaviour
{
	public List<EventDelegate> onFinished = new List<EventDelegate>();
	int mStartFrame = -1;

	public void ResetToBeginning()
	{
		mStartFrame = Time.frameCount;
	}

	public void Finish()
	{
		if (mStartFrame < 0) return;
		mStartFrame = -1;
		EventDelegate.Execute(onFinished);
	}

	void Update()
	{
		if (mStartFrame >= 0 && Time.frameCount > mStartFrame) Finish();
	}
}
