/*
 * Data object for one playable level, which LevelManager builds from a JSON resource. It holds
 * number, stage, mode, difficulty, scene, player and song privately and exposes a few getters plus
 * public Title, Name and Composer. Play copies the level into the static Interface state and
 * installs an objective as long as the song.
 */
using LitJson;
using UnityEngine;

public class Level
{
	private int 				number;
	private EGAMEMODES 			gameMode;
	private EDIFFICULTYLEVEL 	difficulty;
	private ESCENES 			scene;
	private EPLAYER				player;
	private Song 				song;
	
	private int					stage;	
	
	//Levels
	private int					BestScore;
	private int					BestRank;
	
	//Walktrough
	private string				achievement;
	private bool				hidden;
	
	private bool				locked;
	private string				description;
	private string				tip;
	
	public string				Title;
	public string				Name;
	public string				Composer;
	
	public Level(int number, int stage, bool locked, bool hidden, EGAMEMODES gameMode, EDIFFICULTYLEVEL difficulty, ESCENES scene, EPLAYER player, Song song, string achievement){
		this.number = number;
		this.stage = stage;
		this.locked = locked;
		this.hidden = hidden;
		this.gameMode = gameMode;
		this.difficulty = difficulty;
		this.scene = scene;
		this.player = player;
		this.song = song;
		this.achievement = achievement;
	}
	
	
	/// <summary>
	/// This nine-argument form chains to the full constructor with a null achievement.
	/// </summary>
	public Level(int number, int stage, bool locked, bool hidden, EGAMEMODES gameMode, EDIFFICULTYLEVEL difficulty ,ESCENES scene , EPLAYER player, Song song)
		: this(number, stage, locked, hidden, gameMode, difficulty, scene, player, song, null){
	}
	
	public void SetDescription(string description)
	{
		this.description = description;
	}
	
	public string Description {
		get { return description; }
	}
	
	public int GetNumber(){
		return number;
	}
	
	public EGAMEMODES GetGameMode(){
		return gameMode;
	}
	
	/// <summary>
	/// Returns stage, not the level number. Play sends the same value to Interface.Location.
	/// </summary>
	public int GetTrackId(){
		return stage;
	}
	
	public Song GetSong(){
		return song;
	}
	
	//Hands the level to the game, with playing the track through as its objective
	public void Play(){
		Interface.selectedLevel = this;
		// SongTitle receives Name, which LevelManager fills from the JSON name field. Title holds
		// the separate title field.
		Interface.SongTitle = Name;
		Interface.Location = stage;
		Interface.Mode = (int)gameMode;
		// song must be set. Its duration in seconds becomes the single objective of the group
		// assigned as the controller manager's active group.
		ControllerManager.GetControllerManager().ActiveGroup = new ObjectiveGroup(new Objective(song.GetDuration()));
	}
	
	public void SetTip(string s){

	}
	
	
	public void Unlock()
	{
	}
	public void Lock()
	{
	}
	
	public void SetScore(int score)
	{
	}

	public void SetRank(int rank){
	}
	
}
