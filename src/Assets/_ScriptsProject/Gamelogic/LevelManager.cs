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
	}
	
	public void LoadLevel(int number){
	}
	
	public void LoadLevel(Level l){
	}
	
	public void InitLevels () {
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
