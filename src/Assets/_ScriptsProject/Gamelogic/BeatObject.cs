/*
 * A beat's data; its Start queues it with the object named beatManager.
 */
using UnityEngine;

public class BeatObject : MonoBehaviour {
	public EDIRECTION directionToGo;
	public bool firstInContainer;
	public int step;
	public float duration;
	public bool isQuickTap;
	
	void Start(){
		GameObject.Find("beatManager").GetComponent<BeatManager>().AddBeat(this);
	}
}
