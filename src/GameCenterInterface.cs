/*
 * Data types and a component for leaderboards and achievements. GameCenterInterface keeps
 * inspector lists of achievements and leaderboards, two popup prefabs, an ArrayList queue of
 * achievements and a static instance. It has methods to get and report scores, to gain, queue,
 * show and reset achievements, and private result handlers.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// One score row: its value, rank, a friend flag and the player alias.
/// </summary>
[System.Serializable]
public class _DisplayScore
{
	public int value;
	public int rank;
	public bool isFriend;
	public string alias;
}

/// <summary>
/// One achievement: a name, two separate identifiers (_scoreloop_identifier and _identifier),
/// completion flag and percent, completed and uncompleted texts, a hidden flag, points, location
/// text and a clothing id string.
/// </summary>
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

/// <summary>
/// A display name paired with a leaderboard identifier.
/// </summary>
[System.Serializable]
public class _LeaderBoards
{
	public string _name;
	public string _identifier;
}

public class GameCenterInterface : MonoBehaviour
{
#region iPhoneOnly
	/// <summary>
	/// #region only groups code in the editor, so unlike #if it does not limit this Awake to any
	/// platform.
	/// </summary>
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
	
	/// <summary>
	/// ArrayList is non-generic, so its items come back as object and must be cast when read.
	/// </summary>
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

	
	/// <summary>
	/// This overload and the one below share a name, and the other one adds a silent flag.
	/// </summary>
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
	/// <summary>
	/// The handlers come in success and failure pairs. Each failure handler takes an error string,
	/// and the list handlers take generic lists of the GameCenter player, leaderboard, score and
	/// achievement types.
	/// </summary>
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
