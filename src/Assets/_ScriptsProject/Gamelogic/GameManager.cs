/*
 * Acts as the scene controller. Awake fixes the frame rate, locks the cursor, finds the GUI, score
 * and beat managers by object name and maps walkthrough modes to names. Start resets hype and may
 * switch to the walkthrough scene. It then additively loads the Peleda and sound-effect scenes
 * and, unless the config screen is open, plays a curtain sound through _PlayAmbience. That
 * coroutine blocks ball drops until the clip and three more seconds have passed. EndGame goes
 * through Load, which stops coroutines and frees unused assets before adding the loading screen.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

public class GameManager : MonoBehaviour 
{
	
	//State and settings
	public EGAMEMODES gameMode;
	public GameObject currentPlayer;
	public bool gestureMode = false;
	public bool tauntMode = false;
	public ESTATE currentState;
	public bool tutorial;
	public bool intermission;
	public EPLAYSTATE pState;
	public EACTIONS lastAction;
	
	private BeatManager 	beatManager;
	private ScoreManager 	scoreManager;
	private BallScript 		ballScript;
	private GestureManager 	gestureManager;
	private HypeManager		hypeManager;
	private ChallengeManager challengeManager;
	private CharacterManager characterManager;
	private TauntManager			tauntManager;
	private EndResults				endResultsScript;
	private SmoothLookAtC			cameraLook;
	private LevelManager			levelManager;
	private TrickManager			trickManager;
	private AI						aiScript;
	private GUIScript				guiScript;
	
	
	string prefabPath;
	bool pauzed;
	
	
	public Character [] characters;
	public string opponentName;
	public string humanPlayerName;
	public string songTitle;
	public EDIFFICULTYLEVEL difficultyLevel;
	public ESCENES currentScene;
	private TimeLeftAlert timeLeftAlert;
	
	private bool	inWalkThrough;
	/// <summary>
	/// Seven modes get a name here. Talent and FreeStage have no entry.
	/// </summary>
	private Dictionary<EGAMEMODES,string> WalkthroughTypes = new Dictionary<EGAMEMODES,string>();
	private string		wType;
	private int 		ranksForStage;
	
	/// <summary>
	/// Requires objects named GUIObject, scoreManager and beatManager in the scene. GameObject.Find
	/// returns null otherwise, and the GetComponent call on it then throws.
	/// </summary>
	void Awake(){
		LoadCustomStuff();
		guiScript = GameObject.Find("GUIObject").GetComponent<GUIScript>();
		scoreManager = GameObject.Find("scoreManager").GetComponent<ScoreManager>();
		beatManager = GameObject.Find("beatManager").GetComponent<BeatManager>();
		
		WalkthroughTypes.Add(EGAMEMODES.Beat,"WalkthroughBeats");
		WalkthroughTypes.Add(EGAMEMODES.Speaker,"WalkthroughSpeaker");
		WalkthroughTypes.Add(EGAMEMODES.Hype,"WalkthroughHype");
		WalkthroughTypes.Add(EGAMEMODES.Switch,"WalkthroughSwitch");
		WalkthroughTypes.Add(EGAMEMODES.Rotate,"WalkthroughRotate");
		WalkthroughTypes.Add(EGAMEMODES.Balance,"WalkthroughBalance");
		WalkthroughTypes.Add(EGAMEMODES.Trick,"Walkthrough");
	}

	public void LoadCustomStuff(){
		// Caps rendering at 30 frames per second and locks and hides the cursor.
		Application.targetFrameRate = 30;
		Screen.lockCursor = true;
	}
	
	public void SetInWalkThrough(bool val){
		inWalkThrough = val;
	}
	
	void Start () {
		SetAchievements();

		if (scoreManager) scoreManager.ResetHype();
		// The walkthrough jump skips Talent and FreeStage. inWalkThrough is only set through
		// SetInWalkThrough, so a caller must set it before Start runs.
		if (inWalkThrough && gameMode != EGAMEMODES.Talent && gameMode != EGAMEMODES.FreeStage) Application.LoadLevel(ESCENES.Walkthrough.ToString());
		
		if (scoreManager) scoreManager.ResetHype();
		
		// Every scene except Practice gets the Peleda scene added, and every scene gets the
		// sound-effect scene.
		if (currentScene != ESCENES.Practice) Application.LoadLevelAdditive("Peleda");

		Application.LoadLevelAdditive("_SoundFxManager");
		
		if (!guiScript.configScreenInUse)
			StartCoroutine(_PlayAmbience());
	}
	
	/// <summary>
	/// introIndex is not read. The method adds the _Beats scene and runs the beat manager's Intro
	/// coroutine on this component.
	/// </summary>
	private void StartIntro(int introIndex){
		Application.LoadLevelAdditive("_Beats");
		StartCoroutine(beatManager.Intro());
	}
	
	private void PlayAmbience(){
		if (!guiScript.configScreenInUse)
			StartCoroutine(_PlayAmbience());
	}
	
	/// <summary>
	/// Picks the music path on the main menu and the sound-effect path elsewhere, instantiates the
	/// loaded clip and plays it at a fixed world position.
	/// </summary>
	IEnumerator _PlayAmbience(){
		string path = "Audio/SoundEffects/Ambiances/Beats/Curtains_Open";
		AudioClip clip;

		if (Application.loadedLevelName == ESCENES.MainMenu.ToString()){
			path = "Audio/Music/Ambiances/Beats/CurtainsOpening";
		}
		else {
			path = "Audio/SoundEffects/Ambiances/Beats/Curtains_Open";
		}
		UnityEngine.Object graphic = Resources.Load(path, typeof(AudioClip));
		// The clip must exist under Resources at path, because Instantiate throws when given null.
		clip = (AudioClip)GameObject.Instantiate(graphic);
		
		// Ball drops stay disabled while the curtain sound plays.
		if (scoreManager) scoreManager.AllowBallToBeDropped(false);
		AudioSource.PlayClipAtPoint(clip, new Vector3(-1.48f,1.7f,5.22f));
		
		yield return new WaitForSeconds(clip.length);
		// In CarnavaleLevel_2 the coroutine ends here, so it does not re-enable drops there.
		if (Application.loadedLevelName == "CarnavaleLevel_2") yield break;
		
		
		if (scoreManager) {
			// Drops resume three seconds after the clip ends. For example, a 4-second clip
			// re-enables drops about 7 seconds after the coroutine starts.
			yield return new WaitForSeconds(3);
			scoreManager.AllowBallToBeDropped(true);
		}
	}
	
	public void Load(){
		// Stopping this component's coroutines first keeps _PlayAmbience from re-enabling ball
		// drops during loading. The loading screen is then added on top of the current scene.
		StopAllCoroutines();
		Resources.UnloadUnusedAssets();
		Application.LoadLevelAdditive(ESCENES.LoadingScreen.ToString());
	}
	
	public void FireAction(EACTIONS action){
		// Records the action for other code to read and triggers nothing else here.
		lastAction = action;
	}
	
	public void SwitchPlayer(){

	}
	
	public void PauzeGame(){

	}
	public void UnpauzeGame(){

	}
	
	public void EndGame(){
		Load();
	}
	
	/// <summary>
	/// On the pause message, unloads the current scene through SceneManager.Instance and loads the
	/// Settings scene.
	/// </summary>
	void OnApplicationPause(){
		SceneManager.Instance.Unload();
		SceneManager.Instance.Load(ESCENES.Settings);
	}
	
	public void RestartLevel(){

	}
	
	public void Win(){

	}
	
	public void Lose(){

	}
	
	void Update () {

	}
	
	private void SetAchievements(){
	}
   
   public TimeLeftAlert GetTimeAlert(){
   		return timeLeftAlert;
   }
}
