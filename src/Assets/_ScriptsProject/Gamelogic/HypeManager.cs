/*
 * Keeps a single hype level that adjustHypeLevel, decreaseHype and ResetHype change, calling
 * updateSprite after each change.
 */
using UnityEngine;

public class HypeManager : MonoBehaviour
{
	public float hypeLevel;

	PackedSprite sprite1;
	PackedSprite sprite2;

	SoundEffectManager soundEffectManager;
	GUIScript guiScript;
	
	// Use this for initialization
	void Start ()
	{
	}

	
	// Update is called once per frame
	void Update ()
	{

	}
	
	void updateSprite(){

	}

	
	public void adjustHypeLevel(float adjust)
	{
		// Clamping keeps the level between 0 and 1. At 0.9, adding 0.3 gives 1.
		hypeLevel = Mathf.Clamp(hypeLevel + adjust,0,1);
		updateSprite();	
	}
	
	public void decreaseHype(float amount){
		adjustHypeLevel(-amount);
		updateSprite();
	}
	
	public void ResetHype(){
		hypeLevel = 0;
		updateSprite();
	}
}
