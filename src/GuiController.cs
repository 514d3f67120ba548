/*
 * The central GUI hub. Its static instance is set in Awake, which also initialises Translation. It
 * creates one SaveGame lazily, raises touch events that InputController feeds, and has a raycast
 * that finds numbered objects on the frontend layer. It also holds an array of named GuiObject
 * entries, with setters that take a name as their first argument.
 */
using UnityEngine;
using System.Text.RegularExpressions;

/// <summary>
/// Pairs a GuiObject with a name and an active flag.
/// </summary>
[System.Serializable]
public class GUIOBJECT
{	
	public GuiObject _object;
	public string _name;
	public bool _active;
}

public class GuiController : MonoBehaviour
{
	//Time until object is destroyed after interuption;
	public float DelayTime;
	//Portion of the time where text is on-target;
	public float OnTime;
	
	public GuiObject GuiObjectPreFab;
	public int NumObjects;
	
	public Camera GuiCamera;
	
	private GUIOBJECT[] GuiObjects;
	private int CurrentHeight;
	
	private static GuiController _instance = null;
	private SaveGame saveGame;
	
	public TouchGhost TGhost;
	public PseudoFab PseudoFab;
	public _GlobalData GlobalData = new _GlobalData();
	
	public class _GlobalData
	{
		public _TouchEvents TouchEvents = new _TouchEvents();
	}
	
	/// <summary>
	/// InputController calls Tap, Held and Release as touches change. Each raiser first checks for
	/// subscribers, because invoking an event with none attached would throw
	/// NullReferenceException.
	/// </summary>
	public class _TouchEvents
	{
		public event Callback<TouchInformation> OnTap;
		public event Callback<TouchInformation> OnHeld;
		public event Callback<TouchInformation> OnRelease;
		
		public void Tap(TouchInformation TI)
		{
			if (OnTap != null)
				OnTap(TI);
		}
		
		public void Held(TouchInformation TI)
		{
			if (OnHeld != null)
				OnHeld(TI);
		}
		
		public void Release(TouchInformation TI)
		{
			if (OnRelease != null)
				OnRelease(TI);
		}
	}
	
	void Awake()
	{
		// Translation is initialised here and again in FrontendController.SetLanguage after the
		// language is stored.
		_instance = this;
		Translation.Init();
	}
	
	public static GuiController GetInstance()
	{
		return _instance;
	}
	
	/// <summary>
	/// Creates the SaveGame on the first call and returns the same object afterwards, so every
	/// caller shares it. ResetSaveGame goes through this method too, so a reset before any other
	/// access creates the SaveGame first.
	/// </summary>
	public SaveGame GetSaveGame()
	{
		if (saveGame == null)
			saveGame = new SaveGame();
		return saveGame;
	}
	
	public void ResetSaveGame()
	{
		GetSaveGame().Reset();
	}
	
	//Number that ends the name of the first FRONTEND object under the point, -1 for none
	public int RayCastSpecific(float x, float y, Camera cam)
	{
		Ray ray = cam.ScreenPointToRay(new Vector3(x, y, 0));
		// The mask keeps only colliders on layer 8 (FRONTEND is 1 << 8). RaycastAll returns hits
		// in no set order, so if several numbered objects overlap the point, which number wins is
		// not fixed.
		foreach (RaycastHit RH in Physics.RaycastAll(ray.origin, ray.direction, float.MaxValue, (int)GuiUtils.GuiUtilityLayer.FRONTEND))
		{
			// Takes the digits at the end of the name. For example, Button12 gives 12, while
			// Item3b has no match and is passed over. A digit run too long for an int makes
			// int.Parse throw.
			Match m = Regex.Match(RH.transform.name, "[0-9]+$");
			if (m.Success)
				return int.Parse(m.Value);
		}
		// A matched name can only give 0 or more, so -1 never clashes with a real number.
		return -1;
	}
	
	void Start()
	{
		
	}
	
	void GuiTouch(TouchInformation TI)
	{
	}
	
	void Update()
	{
	}
	
	public void MessageFromObjectDead(string _Name)
	{
	}
	
	void Guiinfo()
	{
	}

#region Objects
	
	/// <summary>
	/// Most of these mirror a GuiObject setter with the same parameters, adding a leading name
	/// argument.
	/// </summary>
	public void Activate(string _name, bool _active)
	{
	}
	
	public void SetPosition(string _name, Vector3 _pos)
	{
	}
	
	public void SetTarget(string _name, Vector3 _pos)
	{
	}

	public void Exit(string _name)
	{
	}
	
	public void SetTextTargetColour(string _name, Color _col)
	{
	}
	
	public void SetImageTargetColour(string _name, Color _col)
	{
	}
	
	public void SetTextColour(string _name, Color _col)
	{
	}
	
	public void SetImageColour(string _name, Color _col)
	{
	}
	
	public void SetImage(string _name, string _image)
	{
	}

	public void SetScale(string _name, float _scaleX, float _scaleY)
	{
	}
	
	public void SetTargetScale(string _name, float _scaleX, float _scaleY)
	{
	}
	public void SetRotation(string _name, float _rot)
	{
	}
	public void SetTargetRotation(string _name, float _rot)
	{
	}
		
	public void SetText(string _name, string _text)
	{
	}
		
	public void ImageActive(string _name, bool _active)
	{
	}
		
	public void TextActive(string _name, bool _active)
	{
	}
	
	public void SetImagePixelWH(string _name, float _w, float _h)
	{
	}
		
	public void TextAlign(string _name, TextAlignment _align, TextAnchor _anchor)
	{
	}
	
	public void SetImageAnchor(string _name, TextAnchor _anchor)
	{
	}
	
	public void SetFont(string _name, Font _font)
	{
	}
	
	public void UseRealTime(string _name, bool _UseRealTime)
	{
	}
	
	public void SetTextOffset(string _name, Vector2 _TextOffsetPosition)
	{
	}
#endregion
}
