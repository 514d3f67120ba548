/*
 * Keeps game-wide settings and choices as statics that can be read without an instance. These
 * cover volumes, language, quality, screen ratios, location, mode, character, a selected index for
 * each clothing slot and for the football, song title, world-tour flag, selected level and device
 * version. The instance part holds the Clothing data and arrays of model part objects, with calls
 * to dress, save clothing data and check stage achievements.
 */
using UnityEngine;

public class Interface : MonoBehaviour
{
	public enum _GameVersions{Iphone,Ipad}
	public enum _Quality{Low, Medium, High, VeryHigh}
	
	public static float MusicVolume;
	public static float EffectsVolume;
	/// <summary>
	/// This is separate from the ELANGUAGE SelectedLanguage below. FrontendController.SetLanguage
	/// writes neither and stores its choice in PlayerPrefs.
	/// </summary>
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
	/// <summary>
	/// FrontendController.StartTour sets this to true.
	/// </summary>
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
