/*
 * Keeps a queue of beats per button, left 0 and right 1, and buttonCounter counts additions
 * without ever being lowered here. GetNextBeat moves a key's oldest beat into play and throws on
 * an empty queue; RemoveBeat drops a beat from play. OnCompleteBeat counts the beat and raises the
 * combo on comboManager, and Intro sends Play to both buttons one frame later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BeatManager : MonoBehaviour {
	//Beats waiting for a button, per button: left 0, right 1
	public int[] buttonCounter = new int[2];
	public Color hardBeatColor = Color.gray;
	public int beatsCompleted;
	
	private List<BeatObject>[] queued = new List<BeatObject>[]{new List<BeatObject>(), new List<BeatObject>()};
	private List<BeatObject> inPlay = new List<BeatObject>();
	
	public void AddBeat(BeatObject b){
		int key = b.directionToGo == EDIRECTION.left ? 0 : 1;
		queued[key].Add(b);
		buttonCounter[key]++;
	}
	
	public BeatObject GetNextBeat(int key){
		BeatObject b = queued[key][0];
		queued[key].RemoveAt(0);
		inPlay.Add(b);
		return b;
	}
	
	public void RemoveBeat(BeatObject b){
		inPlay.Remove(b);
	}
	
	public void OnCompleteBeat(BeatObject b){
		beatsCompleted++;
		GameObject.Find("comboManager").GetComponent<ComboManager>().comboCount++;
	}
	
	public IEnumerator Intro(){
		yield return null;
		GameObject.Find("leftButton").SendMessage("Play");
		GameObject.Find("rightButton").SendMessage("Play");
	}
}
