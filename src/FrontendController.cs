/*
 * Runs the frontend. A static instance is set in Awake and returned by GetFrontendController. One
 * screen at a time is made from ScreenPrefabs. Scene loads first fade every Fade-tagged object and
 * wait half a second. A language change saves the choice, re-initialises Translation and then
 * reloads a scene. SwitchObject turns off the previously switched object whenever a different one
 * is switched.
 */
using UnityEngine;
using System.Collections;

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
	
	/// <summary>
	/// The order must match ScreenPrefabs, because ChangeScreen uses the value cast to int as the
	/// index. For example, Options is 3 and so instantiates ScreenPrefabs[3].
	/// </summary>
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
		// A later Awake on another instance replaces this one, so GetFrontendController returns
		// whichever instance woke last.
		_instance = this;
	}
	
	public static FrontendController GetFrontendController()
	{
		// Returns null until some instance's Awake has run.
		return _instance;
	}
	
	/// <summary>
	/// Coroutine that calls FadeOn on each object tagged Fade, waits 0.5 seconds, then loads the
	/// scene. With additive true, the scene is added to the loaded ones instead of replacing them.
	/// </summary>
	public IEnumerator LoadLevel(string scene, bool additive = false)
	{
		// Every object tagged Fade needs a FadeController component for this call to succeed.
		foreach (GameObject g in GameObject.FindGameObjectsWithTag("Fade"))
			g.GetComponent<FadeController>().FadeOn();
		// WaitForSeconds counts scaled time, so while Time.timeScale is 0 the load does not
		// happen.
		yield return new WaitForSeconds(0.5f);
		if (additive)
			Application.LoadLevelAdditive(scene);
		else
			Application.LoadLevel(scene);
	}
	
	/// <summary>
	/// Stores the language as its enum int under the Language PlayerPrefs key and re-runs
	/// Translation.Init. It then loads scene.sceneName, using sceneMode as the additive flag.
	/// Yielding the nested coroutine keeps this coroutine running until LoadLevel has finished.
	/// </summary>
	public IEnumerator SetLanguage(Translation.Languages lang, Scene scene)
	{
		PlayerPrefs.SetInt("Language", (int)lang);
		// Save writes the preferences out immediately instead of waiting for a normal quit.
		PlayerPrefs.Save();
		Translation.Init();
		yield return StartCoroutine(LoadLevel(scene.sceneName, scene.sceneMode));
	}
	
	public void StartTour()
	{
		// The static flag is set before the Location screen is built.
		Interface.isWorldTour = true;
		ChangeScreen(Screens.Location);
	}
	
	//Shows the object, hiding the one shown last
	public void SwitchObject(GameObject obj, bool on)
	{
		// Only a different earlier object is turned off. For example, SwitchObject(a, true) then
		// SwitchObject(b, true) leaves a off and b on, while calling again with a only sets a's
		// state.
		if (SwitchedObject != null && SwitchedObject != obj)
			SwitchedObject.SetActive(false);
		obj.SetActive(on);
		// The object is recorded even when on is false, so the next call with another object turns
		// this one off again.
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

	/// <summary>
	/// Destroy only takes effect at the end of the frame, so the old and new screens both exist for
	/// the rest of this frame.
	/// </summary>
	void ChangeScreen(Screens _newScreen)
	{
		if (CurrentScreen != null)
			Destroy(CurrentScreen);
		// ScreenPrefabs needs an entry for every Screens value that is asked for, or the index
		// throws.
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
