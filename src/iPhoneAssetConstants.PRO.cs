using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;

internal static class MessengerInternal	{

	public static readonly MessengerMode DEFAULT_MODE = MessengerMode.REQUIRE_LISTENER;
	public static Dictionary< string, Delegate > eventTable = null;

	//Messenger Helper methods
	public static void OnListenerAdding( string eventType, Delegate listenerBeingAdded )	{		
	}
	
	public static void OnListenerRemoving( string eventType, Delegate listenerBeingRemoved )	{		
	}
	
	public static void OnListenerRemoved( string eventType )	{
	}

	public static void OnBroadcasting( string eventType, MessengerMode mode )	{
	}
}

public static class Messenger	{

	//Disable the unused variable warning
	#pragma warning disable 0414
	private static Dictionary< string, Delegate > eventTable = null; 
	#pragma warning restore 0414

	//No parameters
	public static void AddListener(string eventType, Callback handler)	{
		
	}
	
	public static void RemoveListener(string eventType, Callback handler)	{
		
	}

	public static void Broadcast(string eventType)	{
	}
	
	public static void Broadcast(string eventType, MessengerMode mode)	{
		
	}
}

//One parameter
public static class Messenger<T> 	{

	//Disable the unused variable warning
	#pragma warning disable 0414	
	private static Dictionary< string, Delegate > eventTable = null; 
	#pragma warning restore 0414
	
	public static void AddListener(string eventType, Callback<T> handler)	{
		
	}
	
	public static void RemoveListener(string eventType, Callback<T> handler)	{
		
	}

	public static void Broadcast(string eventType, T arg1)	{
	}
	
	public static void Broadcast(string eventType, T arg1, MessengerMode mode)	{
		
	}
}

//Two parameters
public static class Messenger<T, U> 	{

	//Disable the unused variable warning 
	#pragma warning disable 0414
	private static Dictionary< string, Delegate > eventTable = null; 
	#pragma warning restore 0414

	public static void AddListener(string eventType, Callback<T, U> handler)	{
		
	}
	
	public static void RemoveListener(string eventType, Callback<T, U> handler)	{
		
	}

	public static void Broadcast(string eventType, T arg1, U arg2)	{
	}
	
	public static void Broadcast(string eventType, T arg1, U arg2, MessengerMode mode)	{
		
	}
}

//Three parameters
public static class Messenger<T, U, V> 	{

	//Disable the unused variable warning
	#pragma warning disable 0414	
	private static Dictionary< string, Delegate > eventTable = null; 
	#pragma warning restore 0414
	
	public static void AddListener(string eventType, Callback<T, U, V> handler)	{
		
	}
	
	public static void RemoveListener(string eventType, Callback<T, U, V> handler)	{
		
	}

	public static void Broadcast(string eventType, T arg1, U arg2, V arg3)	{
	}
	
	public static void Broadcast(string eventType, T arg1, U arg2, V arg3, MessengerMode mode)	{
		
	}
}

public class Console : MonoBehaviour
{
	public GuiController GC;
	
	public GameObject[] TopLevelObjects;
	
	public Font consoleFont;
	
	static string ConsoleOutput;
	static string CurrentLine;

	int count;
	bool ConsoleActive;
	string DefaultString;
	
	iPhoneKeyboard keyboard;
	bool LineEntered;
	string LastMessage;
	
	void Awake()
	{
	}	

	void Start()
	{
	}
	
	void TouchTap(TouchInformation TI)
	{
	}
	
	void Update()
	{
	}
		
	void ReadKeyboard()
	{
	}
	
	void Test(string[] CommandLine)
	{
	}
	
	void SendMyMessage(string message)
	{
	}
	
	void help()
	{
	}
	
	void quit()
	{
	}
	
	void exit()
	{
	}
	
	void cls()
	{
	}
	
	void about()
	{
	}
	
	void info()
	{
	}
	
	#region Turn On off console
	
	void TurnOnConsole()
	{
	}
	
	void TurnOffConsole()
	{
	}
	
	public void PopKeyboard()
	{
	}
	
	#endregion

	public static void Out(string s)
	{
	}

	#region Console help comands list
	
	void commands()
	{
	}
	
	void seaside(string[] CommandLine)
	{
	}
	
	void paintbox(string[] CommandLine)
	{
	}
	
	void jigsaw(string[] CommandLine)
	{
	}
	
	void spot(string[] CommandLine)
	{
	}
	
	void memory(string[] CommandLine)
	{
	}
	
	void mixpix(string[] CommandLine)
	{
	}
	#endregion
	
}

public class FPS : MonoBehaviour
{

	public float updateInterval = 0.5F;
	
	private float accum = 0; // FPS accumulated over the interval
	private int frames = 0; // Frames drawn over the interval
	private float timeleft; // Left time for current interval
	
	void Start()
	{
	}
	
	void Update()
	{
	}
	
}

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
		_instance = this;
		Translation.Init();
	}
	
	public static GuiController GetInstance()
	{
		return _instance;
	}
	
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
		foreach (RaycastHit RH in Physics.RaycastAll(ray.origin, ray.direction, float.MaxValue, (int)GuiUtils.GuiUtilityLayer.FRONTEND))
		{
			Match m = Regex.Match(RH.transform.name, "[0-9]+$");
			if (m.Success)
				return int.Parse(m.Value);
		}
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

public class GuiObject : MonoBehaviour
{
	public GUIText Text;
	public PackedSprite Image;
		
	bool UsingImage;
	bool UsingText;
	
	bool ObjectActive;
	
	public string Name;
	
	bool reset;
	
	float PosTime;
	
	bool exiting;
	
	float ImageColourTime;
	float TextColourTime;
	float ImageScaleTime;
	
	float ImageTargetRotation;
	float ImageRotation;
	float ImageRotationTime;
	
	TextAnchor ImageAnchor;
	
	bool UseRealTime;
	float realDeltaTime;
	float lastRealTime;
	
	Camera RenderCam;
	bool SetCamera;
	
	float width;
	float height;
	
	float MaterialWidth;
	float MaterialHeight;
	
	GuiController GC;
	
	void Awake()
	{
	}
	
	void Start()
	{
	}
	
	public void Init(Camera c)
	{
	}

	public void Reset()
	{
	}
	
	void Update()
	{
	}
		
	void UpdatePositions()
	{
	}
	
	void UpdateColour()
	{
	}
	
	void UpdateScale()
	{
	}
	
	void UpdateRotation()
	{
	}
	
	void UpdateActive()
	{
	}
	
	public void ConsoleWrite()
	{
	}

	public void SetName(string _name)
	{
	}
	
	public void SetActive(bool _active)
	{
	}
	
	public void SetPos(Vector3 _pos)
	{
	}
	
	public void SetTargetPos(Vector3 _pos)
	{
	}

	public void Exit()
	{
	}
	
	public void SetTextTargetColour(Color _col)
	{
	}
	
	public void SetImageTargetColour(Color _col)
	{
	}
	
	public void SetTextColour(Color _col)
	{
	}
	
	public void SetImageColour(Color _col)
	{
	}
	
	public void SetImage(string _image)
	{
	}

	public void SetScale(float _scaleX, float _scaleY)
	{
	}
	
	public void SetTargetScale(float _scaleX, float _scaleY)
	{
	}
	
	public void SetRotation(float _rot)
	{
	}
	public void SetTargetRotation(float _rot)
	{
	}
		
	public void SetText(string _text)
	{
	}
		
	public void TextActive(bool _active)
	{
	}
		
	public void ImageActive(bool _active)
	{
	}
		
	public void SetImagePixelWH(float _w, float _h)
	{
	}
		
	public void SetImageAnchor(TextAnchor _anchor)
	{
	}
		
	public void TextAlign(TextAlignment _align, TextAnchor _anchor)
	{
	}
	
	public void SetFont(Font _font)
	{
	}
	
	public void SetUseRealTime(bool _UseRealTime)
	{
	}
	
	public void SetTextOffset(Vector2 _TextOffsetPosition)
	{
	}
}

public class GuiStatic : MonoBehaviour
{


}

public class TouchInformation
{
	public int TouchNumber;
	public bool used; //If used, it should no longer be passed on
	
	public enum _types{Tap, Held, Release}
	
	public _types type;
	public Vector2 position;
	public Vector2 origPos;
	public Vector2 prevPos;
	
	public TouchInformation(int number, int x, int y)
	{
		TouchNumber = number;
		position = new Vector2(x, y);
		origPos = position;
		prevPos = position;
	}
	
	
}

public class InputController : MonoBehaviour
{
	
	public bool UseIphoneInput;
	//Touch held variables;
	private bool TouchDown;
	
	//Pinch variables
	private bool PinchLatch;
	private bool TapLatch;
	private float PinchFirstDistance;
	private float PinchDistance;
	private float PinchFirstAngle;
	private float PinchAngle;
	
	private TouchInformation CurrentTouch;
	//The touch record of each finger, by its number
	private Dictionary<int, TouchInformation> Touches = new Dictionary<int, TouchInformation>();
	
	void Awake()
	{
	}
	
	void Start()
	{
		
	}
	
	void Update()
	{
		if (UseIphoneInput)
			CheckTouch();
		else
			CheckMouse();
	}
	
	void CheckTouch()
	{
		foreach (Touch T in Input.touches)
		{
			if (T.phase == TouchPhase.Began)
				TouchTap(T.fingerId, T.position);
			else if (T.phase == TouchPhase.Ended || T.phase == TouchPhase.Canceled)
				TouchRelease(T.fingerId, T.position);
			else
				TouchHeld(T.fingerId, T.position);
		}
	}
	
	void CheckMouse()
	{
		if (Input.GetMouseButtonDown(0))
			TouchTap(0, Input.mousePosition);
		else if (Input.GetMouseButtonUp(0))
			TouchRelease(0, Input.mousePosition);
		else if (Input.GetMouseButton(0))
			TouchHeld(0, Input.mousePosition);
	}
	
	void PinchFirst(Vector3 v0, int id0, Vector3 v1, int id1)
	{
	}
	
	void PinchUpdate(Vector3 v0, int id0, Vector3 v1, int id1)
	{
	}
	
	void PinchLast()
	{
	}

	void TouchTap(int num, Vector3 pos)
	{
		TouchDown = true;
		CurrentTouch = Touches[num] = new TouchInformation(num, (int)pos.x, (int)pos.y);
		CurrentTouch.type = TouchInformation._types.Tap;
		GuiController.GetInstance().GlobalData.TouchEvents.Tap(CurrentTouch);
		LeanTouch.Tap(CurrentTouch);
	}
	
			
	void DoubleTouch(Vector3 pos)
	{
	}
	
	void TouchRelease(int num, Vector3 pos)
	{
		TouchDown = false;
		CurrentTouch = Touches[num];
		Move(pos, TouchInformation._types.Release);
		GuiController.GetInstance().GlobalData.TouchEvents.Release(CurrentTouch);
		LeanTouch.TouchUp(CurrentTouch);
	}

	void TouchHeld(int num, Vector3 pos)
	{
		CurrentTouch = Touches[num];
		Move(pos, TouchInformation._types.Held);
		GuiController.GetInstance().GlobalData.TouchEvents.Held(CurrentTouch);
		LeanTouch.LongTap(CurrentTouch);
	}
	
	void Move(Vector3 pos, TouchInformation._types type)
	{
		CurrentTouch.prevPos = CurrentTouch.position;
		CurrentTouch.position = new Vector2((int)pos.x, (int)pos.y);
		CurrentTouch.type = type;
	}
}

public class AchievementPopup : MonoBehaviour
{
	public static bool Latch = false;
	public float OnTime;
	public float PauseTime;
	public float OffTime;
	
	public TextMesh tmesh;
	public TextMesh tmesh2;
	
	public ClothingItem Item;
	
	private bool Done;
	
		
	void Start()
	{
	}
	
	public void SetMessage(string m, string d, string item)
	{
	}
	
	public void SwipeAway()
	{
	}
	
	void Update()
	{
	}
	
}

[System.Serializable]
public class _clothing
{
	public enum _types{Balls, Shirts, Shorts, Boots, Hair, Earrings, Glasses}
	
	public string ImageName;
	public _types Type;
	public bool Locked;
	public bool HiddenIfLocked;
	public int RonIndex;
	
	
	
	public _clothing(string ImageName, _types Type, bool Locked, bool HiddenIfLocked, int RonIndex)
	{

	}
	
}

public class Clothing : MonoBehaviour
{
	public _clothing[] ClothingData;
	
	private static Clothing _instance = null;
	
	void Awake()
	{
	}
	
	void Start()
	{
	}
	
	public void Reset()
	{
	}
	
	public void UnlockItem(string name)
	{
	}
	
	public void UnlockAll()
	{
	}
}

public class ClothingItem : MonoBehaviour
{
	public PackedSprite iconSprite;
	public PackedSprite lockSprite;

	void Start()
	{
	}
	
	void Update()
	{
	}
	
	public void SetItem(string s, bool locked)
	{
	}
	
	public void SetTrophyItem(string item)
	{
	}
	
	public void SetColorAlpha(float a)
	{
	}
}

public class CustomizeAnimations : MonoBehaviour
{

	void Start()
	{
	}
	
	//Moves the main camera to the position, then turns it to the target
	public void LerpCamera(Transform pos, Transform target)
	{
		iTween.MoveTo(Camera.main.gameObject, iTween.Hash("position", pos.position, "time", 0.5f,
			"oncomplete", "LookAtTarget", "oncompletetarget", gameObject, "oncompleteparams", target));
	}
	
	void LookAtTarget(Transform target)
	{
		Camera.main.transform.LookAt(target);
	}
	
	void IdleLoop()
	{
	}
	
	//Change play for animation
	public void Play(string item)
	{
	}

	void Update()
	{
	}
}

public class CustomizeSlide : MonoBehaviour
{
	public ClothingItem ClothingPrefab;
	public _clothing._types Type;
	
	public float MinY;
	public float MaxY;
	public float Mod;
	
	public float WantY;
	public float CurrentY;
	
	public int SelectedIndex;
	public int OldSelectedIndex;
	public float OffsetY; //Used for dragging the item
	
	private int Finger;
	private float XRatio;
	private float YRatio;
	private float BestRatio;
	
	private Transform MyTransform;
	
	private float Alpha;
	private float AlphaWant;
	
	private _clothing[] ClothingList;
	
	private ClothingItem[] NewItems;
		
	void Start()
	{
	}
	
	public void SetIndex(int _index, bool coRoutine)
	{
	}
	
	public void SetIndex(int _index)
	{
	}
	
	void OnDisable()
	{
	}

	//Finger touch down	
	public void TouchTap(TouchInformation TI)
	{
	}

	
	public void TouchHeld(TouchInformation TI)
	{
	}

	public void TouchRelease(TouchInformation TI)
	{
	}
	
	void Update()
	{
	}
	
	bool LastScrollUp;
}

public class DebugMenu : MonoBehaviour
{
	public Transform CamPos;
	public Transform CamTar;
	public GameObject Menu;
	public GameObject Mode;
	public GameObject Characters;
	
	public GameObject Loading;
	
	
	//Level Select Variables List;
	private LevelManager levelManager;
	//Used to feed info to loading screen
	private string lName;

	private FrontendController FE;
	
	void Start()
	{		
	}
	
	void Stop()
	{
	}
	
	void OnDisable()
	{
	
	}
	
	void TouchTap(TouchInformation TI)
	{
	}
	
	void CheckHit(TouchInformation TI, Camera cam)
	{
	}
	
	void Update()
	{
	}
	
	void TapLO()
	{
	}
	
	void TapLO1()
	{
	}
	
	void TapLO2()
	{
	}
	
	void TapLO3()
	{
	}
	
	void TapLO4()
	{
	}
	
	void TapLO5()
	{
	}
	
	void TapLO6()
	{
	}
	
	void TapLO7()
	{
	}
	
	void TapLO8()
	{
	}
	
	void TapLO9()
	{
	}
	
	void TapLO10()
	{
	}
	
	void TapLO11()
	{
	}
	
	void TapLO12()
	{
	}
	
	void TapLO13()
	{
	}
	
	void TapMO1()
	{
	}
	
	void TapMO2()
	{
	}
	
	void TapMO3()
	{
	}
	
	void TapMO4()
	{
	}
	
	void TapMO5()
	{
	}

	void TapMOBACK()
	{
	}
	
	void TapCH1()
	{
	}
	
	void TapCH2()
	{
	}
	
	void TapCH3()
	{
	}
	
	void TapCH4()
	{
	}
	
	void TapCHBACK()
	{
	}
	
	void TapCH5()
	{
	}
	
	void LoadGame()
	{
	}
	
}

/// <summary>
/// Disable this object if the target is not iPhone or Android
/// </summary>

public class DisableByMachine : MonoBehaviour
{
	public bool AndroidEnabled;
	public bool IOSEnabled;
	
	void Start () {
		#if UNITY_ANDROID && !UNITY_EDITOR
		if(!AndroidEnabled)
			gameObject.SetActive(false);
		#elif UNITY_IOS && !UNITY_EDITOR
		if(!IOSEnabled)
			gameObject.SetActive(false);
		#endif
	}
}

public class FontTextShadow : MonoBehaviour
{
	string OrigionalText;
	float ChangeTime;
	
	bool HighlightOn;
	
	public TextMesh[] Meshes;
			
	
	//Must run after awake init
	public bool Init2Done = false;
	void Start()
	{
	}

	void Init2()
	{
	}

	void OnDisable()
	{
	}
	
	void SetText()
	{
	}
	
	void Click()
	{
	}
	
	
	
	void ClickOff()
	{
	}
	
	void Update()
	{
	}
	

	
	//Player Presses the start button
	public void FadeOffText()
	{
	}

	//Player Presses the start button
	public void Highlight()
	{
	}

}

public class FontTextTrans : MonoBehaviour
{
	string OrigionalText;
	
	public TextMesh[] Meshes;
			
	void Start()
	{
	}
	
	
	
	void SetText()
	{
	}
}

public class FrontendController : MonoBehaviour
{	
    #region common
	public bool TestMode;

	public GameObject DotBar;
	public GameObject crLogo;
	public GameObject crLogoDotsUp;
	public GameObject crLogoDotsDown;
	
	public Font MenuFont;
	public GameObject CurrentScreen;
	
	public enum Screens{MainMenu, Debug, Location, Options, Random, Custom, Loading, Trophy, Leaderboard, Store, SelectLanguage}
	
	//Prefabs
	public GameObject[] ScreenPrefabs;
	
	//Public public Variables
	public Camera GuiCamera;
	
	public GameObject InterfacePrefab;
	
	public Transform FrontendScene;
	
	//Private protected Variables
	private GameObject Football;
	
	public Texture[] FootBallSkins;
	
	public SongManager SongMgr;
	public LevelManager LevelMgr;
	
	public PackedSprite Spinner;
	public int SpinnerCount;
	
	public GUITexture Fader;
	
	public SelectLevelFader LoactionPrefab;
	
	private GuiController GC;
	
	private static FrontendController _instance = null;
	
	private SoundEffectManager soundEffectManager;
	
	public bool resetLanguage = false;
	
	private GameObject SwitchedObject;
	
	void Awake()
	{
		_instance = this;
	}
	
	public static FrontendController GetFrontendController()
	{
		return _instance;
	}
	
	public IEnumerator LoadLevel(string scene, bool additive = false)
	{
		foreach (GameObject g in GameObject.FindGameObjectsWithTag("Fade"))
			g.GetComponent<FadeController>().FadeOn();
		yield return new WaitForSeconds(0.5f);
		if (additive)
			Application.LoadLevelAdditive(scene);
		else
			Application.LoadLevel(scene);
	}
	
	public IEnumerator SetLanguage(Translation.Languages lang, Scene scene)
	{
		PlayerPrefs.SetInt("Language", (int)lang);
		PlayerPrefs.Save();
		Translation.Init();
		yield return StartCoroutine(LoadLevel(scene.sceneName, scene.sceneMode));
	}
	
	public void StartTour()
	{
		Interface.isWorldTour = true;
		ChangeScreen(Screens.Location);
	}
	
	//Shows the object, hiding the one shown last
	public void SwitchObject(GameObject obj, bool on)
	{
		if (SwitchedObject != null && SwitchedObject != obj)
			SwitchedObject.SetActive(false);
		obj.SetActive(on);
		SwitchedObject = obj;
	}
	
	public void SpinnerReset()
	{
	}

	public void AudioEnterMenu()
	{
	}

	public void AudioExitMenu()
	{
	}
	
	public void SpinnerOn()
	{
	}
	
	public void SpinnerOff()
	{
	}
	
	void Start()
	{		
	}
	
	void StartMusic()
	{
	}
	
	public void StopMusic()
	{
	}
	
	public void SetCameraPos(Vector3 _pos)
	{
	}
	
	public void SetCameraPos()
	{
	}
	
	public void SetCameraTarget(Vector3 _pos)
	{
	}
	
	public void SetCameraTarget()
	{
	}
	
	public void FadeOffScene()
	{
	}

	public void FadeOnScene()
	{
	}

	public void MainCameraColor(Color col)
	{
	}
		
	public void MainCameraColor()
	{
	}

	public void SetCurrentCamera(int Cam)
	{
	}
	
	
	
	public void SetCurrentCameraDirectly(Transform _pos, Transform _Tar)
	{
	}

	void ChangeScreen(Screens _newScreen)
	{
		if (CurrentScreen != null)
			Destroy(CurrentScreen);
		CurrentScreen = Instantiate(ScreenPrefabs[(int)_newScreen]) as GameObject;
	}
	
	void ScaleBackGrounds()
	{
	}
	
	void OnDisable()
	{
	}
	
	void Update()
	{
	}
	
	void FixedUpdate()
	{
	
	}

    #endregion
	
	#region Screen-Specific
	public void SetFootball()
	{
	}
	#endregion
	
	
		
	public void HideLeftPanelStuff()
	{
	}
	
	public void LoadGame()
	{
	}
}

[System.Serializable]
public class _DisplayScore
{
	public int value;
	public int rank;
	public bool isFriend;
	public string alias;
}

[System.Serializable]
public class _Achievement
{
	public string _name;
	public string _scoreloop_identifier;
	public string _identifier;
	public bool _completed;
	public float _percentComplete;
	public string _CompletedText;
	public string _UnCompletedText;
	public bool _hidden;
	public int _points;
	public string _LocationText;
	public string _ClothingID;
}

[System.Serializable]
public class _LeaderBoards
{
	public string _name;
	public string _identifier;
}

public class GameCenterInterface : MonoBehaviour
{
#region iPhoneOnly
	void Awake()
	{
	}
#endregion
	
	public void ChangeLanguage()
	{
	}
	
	#region variables	
	//Prefab for Display Achievements
	public AchievementPopup AchievementPrefab;
	public AchievementPopup InGameAchievementPrefab;
	
	public _Achievement[] AchievementList;
	public _LeaderBoards[] LeaderBoardsList;
	
	public CoresocialTemplateBehaviourScript ScoreLoop;
	
	//Interface object for FriendGame
	public Interface GCinterface;
	
	public _DisplayScore[] DisplayScores;
	
	
	public string DisplayScoreIdent;
	public string DisplayScoreWantIdent;
	
	private ArrayList QueuedAchievements;
	
	private static GameCenterInterface _instance = null;
	#endregion
		
	

	void Start () 
	{
	}
	
	public void Resend()
	{
	}
	
	#region leaderboard
	
	public void GetScores(int index, bool _friendsonly, GameCenterLeaderboardTimeScope _timescope)
	{
	}
	
	public void ReportScore(int Level, float _value)
	{
	}
	
	#endregion
	
	#region achievements
	public void UpdateData(GameCenterAchievement s)
	{
	}
	
	public void ResetAchievements()
	{
	}

	
	public void GainAchievement(string id, float percent)
	{
	}
	
	public void GainAllAchievements()
	{
	}
	
	public void QueueAchievement(string id)
	{
	}
	
	//From MainMenu
	public void ShowQueuedAchievements()
	{
	}
	
	public void GainAchievement(string id, float percent, bool silent)
	{
	}
	#endregion
	
	#region Callbacks
	private void playerAuthenticated() 
	{
	}

	private void playerFailedToAuthenticate(string error) 
	{
	}

	private void playerLoggedOut() 
	{
	}

	private void playerDataLoaded(System.Collections.Generic.List<GameCenterPlayer> players) 
	{
	}

	private void loadPlayerDataFailed(string error) 
	{
	}
		
	private void categoriesLoaded(System.Collections.Generic.List<GameCenterLeaderboard> leaderboards) 
	{	 	
	}
	
	private void loadCategoryTitlesFailed(string error) 
	{
	}
		
	private void scoresLoaded(System.Collections.Generic.List<GameCenterScore> scores) 
	{
	}

	private void retrieveScoresFailed(string error) 
	{
	}
		
	private void retrieveScoresForPlayerIdFailed(string error) 
	{
	}
		
	private void scoresForPlayerIdLoaded(System.Collections.Generic.List<GameCenterScore> scores)
	{
	}
		
	private void reportScoreFinished(string category) 
	{
	}
		
	private void reportScoreFailed(string error) 
	{
	}
		
	private void achievementMetadataLoaded(System.Collections.Generic.List<GameCenterAchievementMetadata> achievementMetadata) 
	{
	}
	
	private void retrieveAchievementMetadataFailed(string error) 
	{
	}
		
	private void resetAchievementsFinished() 
	{
	}

	private void resetAchievementsFailed(string error) 
	{
	}

	private void achievementsLoaded(System.Collections.Generic.List<GameCenterAchievement> achievements) 
	{
	}

	private void loadAchievementsFailed(string error) 
	{
	}
		
	private void reportAchievementFinished(string identifier) 
	{
	}

	private void reportAchievementFailed(string error) 
	{
	}
	
	#endregion
   	
}

public class Interface : MonoBehaviour
{
	public enum _GameVersions{Iphone,Ipad}
	public enum _Quality{Low, Medium, High, VeryHigh}
	
	public static float MusicVolume;
	public static float EffectsVolume;
	public static int Language = 0;
	public static _Quality Quality;
	
	public static float XRatio;
	public static float YRatio;
	public static float BiggestRatio;
	
	public static int Location;
	public static int Mode;
	public static int Character;

	public static int SelectedHairIndex;
	public static int SelectedShirtIndex;
	public static int SelectedBootIndex;
	public static int SelectedGlassesIndex;
	public static int SelectedEaringsIndex;
	public static int SelectedShortsIndex;
	
	public static int SelectedFootballIndex;

	public static string SongTitle = "'Body Movin' - Fatboy Slim'";
	public static ELANGUAGE SelectedLanguage = ELANGUAGE.ENGLISH;
	public static bool isWorldTour = false;
	public static Level selectedLevel;
	
	public Clothing clothing;
	
	private GameObject[] earings;
	private GameObject[] hairstyles;
	private GameObject[] shirtstyles;
	private GameObject[] bootstyles;
	private GameObject[] glassesstyles;
	private GameObject[] shortsstyles;
	
	private GameObject[] bodyparts;
	
	public static bool GCLoaded;
	
	private static Interface _instance;
	
	public static _GameVersions GameVersion = _GameVersions.Iphone;
	void Start()
	{

	}
	
	void OnApplicationQuit()
	{	
	}
	
	void Awake()
	{
	}
	
	public void DressRonaldo()
	{
	}
	
	public void SaveClothingData()
	{
	}
	
	void FixedUpdate()
	{
	}

	public void InitRonaldo()
	{
	}
	
	public void CheckStageAchievements(bool silent)
	{
	}
}

public class Leaderboard : MonoBehaviour
{
	public TextMesh[] Ranks;
	public float MinY;
	public float MaxY;
	public float Mod;
	
	public float WantY;
	public float CurrentY;

	public Transform Handle;
	
	public int SelectedIndex;
	public int OldSelectedIndex;
	
	public GameObject LeftGrid;
	public float OffsetY; //Used for dragging the item	
	
	//Touch Stuff
	private int Finger;
	private float XRatio;
	private float YRatio;
	private float BestRatio;
	
	//Right Choices

	private TextMesh[] Stages;
	public float StageTextSizeX;
	public float StageTextSizeY;
	public float StageOnX;
	public float StageOffX;
	public float SlideXLimit;
	public float Alpha;
	public float AlphaWant;

	//Scene
	public Transform CameraTarget;
	public Transform CameraPosition;
	
	
	public GameObject TextPrefab;
	
	//Right Panel
	public Transform PanelHandle;
	
	public TextMesh PanelPoints;
	public TextMesh PanelText;
	public ClothingItem PanelReward;
	
	
	//Other Scripts
	private GuiController GC;
	private FrontendController FE;
	
	public bool Exiting;
	void Start()
	{
	}
	
	void Stop()
	{
	}
	
	void OnDisable()
	{
		
	}
	
	void TouchTap(TouchInformation TI)
	{
	}
	
	void TouchHeld(TouchInformation TI)
	{
	}

	void TouchRelease(TouchInformation TI)
	{
	}
	
	void CheckHit(TouchInformation TI, Camera cam)
	{
	}
	
	void DisplayDataOk()
	{
	}
	
	void DisplayDataFailed()
	{
	}
	
	
	void Update()
	{
	}
	
	void TapBack()
	{
	}
}

public class Loading : MonoBehaviour
{
	public bool WillLoad;
	public Transform CamPos;
	public Transform CamTar;
	
	public TextAsset[] Hints;
	public TextMesh HintText;
	
	public TextMesh LoadingText;
	
	public GameObject leftWing;
	public GameObject rightWing;

	private GuiController GC;
	private FrontendController FE;
	
	void Start()
	{
	}
	
	void LoadGame()
	{
	}
	
	void Stop()
	{
	}
	
	void Update()
	{
	}
}

public class MainMenu : MonoBehaviour
{
	public Transform CamPos;
	public Transform CamTar;
	
	private GuiController GC;
	private FrontendController FE;
	private bool Exit;

	private PackedSprite Lowerdots;
	private PackedSprite ShuffleButton;
	
	void Start()
	{
		
	}

	void Stop()
	{
		
	}

	void OnDisable()
	{
		
	}

	void TouchTap(TouchInformation TI)
	{
	}

	void CheckHit(TouchInformation TI, Camera cam)
	{
	}

	void Update()
	{
	}
	
	void TapShuffle()
	{
	}
		
	
	void TapLogo()
	{
	}
	
	void TapCustomize()
	{
	}
	
	void TapFriendly()
	{
	}
	
	void TapTour()
	{
	}
	
	void TapTrophys()
	{
	}
	
	void TapOptions()
	{
	}
	
	void TapScoreLoop()
	{
	}
	
	void TapMusic()
	{
	}
	
	void TapStore()
	{
	}
	


}

public class OffsetFromCamera : MonoBehaviour
{
	
	void Start()
	{
	
	}
	
	void LateUpdate()
	{
	}

}
