using UnityEngine;

public class Lights : MonoBehaviour 
{
	private BeatManager beatManager;
	private BeatObject nextBeat;
	/// <summary>
	/// Public so each instance's side can be set in the Inspector.
	/// </summary>
	public EDIRECTION side;
	private int key;
	
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}
