using UnityEngine;
/// <summary>
/// Sprite button change automatically.
/// </summary>

public class UIObjectButton : MonoBehaviour
{
	public GameObject  NormalBtu;
	public GameObject  PressBtu;
	public GameObject  DisableBtu;
	
	/// Whether the collider is currently enabled.
	
	private bool _myEnabled = true;
	
	/// Whether the button is currently active.
	
	public bool isEnabled
	{
		get
		{
			// Once SetEnabled(false) has run, the button reads as disabled whatever the collider
			// says, and the setter below is ignored.
			if (!_myEnabled) return false;
			Collider coll = GetComponent<Collider>();
			return coll && coll.enabled;
		}
		set
		{
			if (!_myEnabled) return;
			
			Collider coll = GetComponent<Collider>();
			if (!coll) return;
			
			if (coll.enabled != value)
			{
				coll.enabled = value;
				UpdateImage();
			}
		}
	}
	
	
	/// Set the button's state.
	
	public void SetEnabled (bool enable)
	{
		// Without DisableBtu, SetEnabled changes nothing, not even the collider.
		if (DisableBtu == null) return;

		_myEnabled = enable;
		GetComponent<Collider>().enabled = enable;
		
		if (_myEnabled)
		{
			NormalBtu.SetActive(true);
			if(PressBtu != null) PressBtu.SetActive(false);
			if(DisableBtu != null) DisableBtu.SetActive(false);
		}
		else
		{
			NormalBtu.SetActive(false);
			if(PressBtu != null) PressBtu.SetActive(false);
			if(DisableBtu != null) DisableBtu.SetActive(true);
		}
	}
	
	
	/// <summary>
	/// Resets to the normal image so the button does not come back showing pressed. A button
	/// turned off by SetEnabled(false) keeps its disabled image.
	/// </summary>
	void  OnDisable ()
	{
		if (_myEnabled) SetObject(NormalBtu);
	}
	
	public void  SetActive(bool active)
	{
		gameObject.SetActive(active);
		SetEnabled(active);
	}
	
	void  OnHover (bool isOver)
	{
		if (isEnabled && NormalBtu != null)
		{
			SetObject(isOver ? PressBtu : NormalBtu);
		}
	}
	
	void  OnPress (bool pressed)
	{
		if (pressed)
		{
			SetObject(PressBtu);
		}
		else
		{
			UpdateImage();
		}
	}
	
	
	void  UpdateImage ()
	{
		if (isEnabled)
		{
			SetObject(UICamera.IsHighlighted(gameObject) ? PressBtu : NormalBtu) ;
			

		}
		else
		{
			SetObject(NormalBtu);
		}
	}
	
	
	void SetObject (GameObject button)
	{
		// Both images are required. Any argument other than NormalBtu, including null, shows
		// PressBtu.
		if (NormalBtu == null || PressBtu == null) return;
		
		if (NormalBtu == button)
		{
			NormalBtu.SetActive(true);
			PressBtu.SetActive(false);
			
		}
		else
		{
			NormalBtu.SetActive(false);
			PressBtu.SetActive(true);
			
		}
	}
}
