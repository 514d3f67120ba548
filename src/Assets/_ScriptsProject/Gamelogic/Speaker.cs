using UnityEngine;

public class Speaker : MonoBehaviour
{
	private BeatManager beatManager;
	private BeatObject nextBeat;
	
	// Use this for initialization
	void Start ()
	{
	
	}

	
	// Update is called once per frame
	void Update ()
	{
	}
	

}
