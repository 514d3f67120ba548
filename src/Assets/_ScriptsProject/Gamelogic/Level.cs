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
	
	public Level(int number, int stage, bool locked, bool hidden, EGAMEMODES gameMode, EDIFFICULTYLEVEL difficulty, ESCENES scene, EPLAYER player, Song song, string achievement){
	}
	
	
	public Level(int number, int stage, bool locked, bool hidden, EGAMEMODES gameMode, EDIFFICULTYLEVEL difficulty ,ESCENES scene , EPLAYER player, Song song){
	}
	
	public void SetDescription(string description)
	{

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
