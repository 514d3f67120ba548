/*
 * Loads every level definition in Awake and serves them by zero-based index. InitLevels probes
 * Resources for Levels/Level001_1, Level002_1 and so on, stopping at the first missing number.
 * GetLevelFromName parses each text asset as JSON into a Song and a Level. Awake also stores this
 * instance in the static field that GetInstance returns, so the most recently woken LevelManager
 * is the one returned.
 */
using System.Collections;
using LitJson;
using UnityEngine;
using System.IO.Compression;

public class LevelManager : MonoBehaviour {
	//To store different levels
	private ArrayList levels = new ArrayList();
	private SongManager songManager;
	private bool InitDone = false;
	
	private static LevelManager _instance = null;
	void Start () {
	}
	
	
	void Awake () {
		_instance = this;
		InitLevels();
	}
	
	public static LevelManager GetInstance(){
		return _instance;
	}
	
	public void LoadLevel(int number){
	}
	
	public void LoadLevel(Level l){
	}
	
	public void InitLevels () {
		// Numbers are padded to three digits, so n = 7 probes Levels/Level007_1. A missing
		// Level004_1 would stop the scan, and later files would not be loaded.
		for (int n = 1; Resources.Load("Levels/Level" + n.ToString("000") + "_1") != null; n++)
			levels.Add(GetLevelFromName("Levels/Level" + n.ToString("000") + "_1"));
		InitDone = true;
	}
	
	public Level GetLevel(int i){
		return (Level)levels[i];
	}
	
	public int GetLevelCount(){
		return levels.Count;
	}
	
	//Reads a level file, path under Resources without extension
	public Level GetLevelFromName(string path){
		JsonData data = JsonMapper.ToObject(((TextAsset)Resources.Load(path)).text);
		// Song takes name as its title and title as its formatted title. Every key read here must
		// be present with the matching JSON type, or the lookup or cast throws.
		Song song = new Song((string)data["name"], (int)data["duration"], (string)data["title"]);
		Level level = new Level((int)data["number"], (int)data["stage"], false, false,
			(EGAMEMODES)System.Enum.Parse(typeof(EGAMEMODES), (string)data["gameMode"]),
			(EDIFFICULTYLEVEL)System.Enum.Parse(typeof(EDIFFICULTYLEVEL), (string)data["difficulty"]),
			(ESCENES)System.Enum.Parse(typeof(ESCENES), (string)data["scene"]), EPLAYER.PLAYER1, song);
		level.SetDescription((string)data["description"]);
		level.Title = (string)data["title"];
		level.Name = (string)data["name"];
		level.Composer = (string)data["composer"];
		return level;
	}
	

	
	public void ChangedLanguage () {
	}
	
	
	public void UnlockAll(){
	}
	public void UnlockAllStandard(){
	}
	
	public void Reset(){
	}
	
	public void UnlockBrazil(){
	}
	
	public void UnlockItaly(){
	}
}
