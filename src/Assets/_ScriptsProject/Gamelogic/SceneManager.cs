/*
 * A shared instance that loads a scene additively by its enum name, so ESCENES.Italy loads
 * "Italy", and records it; Unload only clears loaded.
 */
using UnityEngine;

public class SceneManager {
	private static SceneManager _instance = null;
	public ESCENES currentScene;
	public bool loaded;
	
	public static SceneManager Instance {
		get {
			if (_instance == null) _instance = new SceneManager();
			return _instance;
		}
	}
	
	public void Load(ESCENES scene){
		Application.LoadLevelAdditive(scene.ToString());
		currentScene = scene;
		loaded = true;
	}
	
	public void Unload(){
		loaded = false;
	}
}
