/*
 * Lists four kick clip names and three male hype clip names alongside a public, Inspector-editable
 * array of SoundEffect entries.
 */
using UnityEngine;

public class SoundEffectManager : MonoBehaviour {
	string[] kickSounds = new string[] {"BallKicks_01", "BallKicks_02", "BallKicks_03", "BallKicks_04"};
	string[] maleHypeSounds = new string[] {"HYPE_A", "HYPE_B", "HYPE_C"};
	
	public SoundEffect[] soundEffects;
	
	
	void Start () {
	}
	
	void Update () {
	}
	
	public void SuccessfulHype(EPLAYER player) {
	}
	
	public void Mute(bool val){
	}

	
	public void Kick(){
	}
	
	public void Play(SoundEffect effect){
	}
	
	public void Play(string name) {
	}
}
