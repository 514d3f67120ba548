using UnityEngine;

public class CustomizeAnimations : MonoBehaviour
{

	void Start()
	{
	}
	
	//Moves the main camera to the position, then turns it to the target
	public void LerpCamera(Transform pos, Transform target)
	{
		// iTween calls LookAtTarget by name on this gameObject once the 0.5 second move ends, so
		// renaming that method or moving it to another object breaks the turn. The camera turns
		// only after it arrives.
		iTween.MoveTo(Camera.main.gameObject, iTween.Hash("position", pos.position, "time", 0.5f,
			"oncomplete", "LookAtTarget", "oncompletetarget", gameObject, "oncompleteparams", target));
	}
	
	/// <summary>
	/// Found by name through the iTween oncomplete callback even though it is private.
	/// </summary>
	void LookAtTarget(Transform target)
	{
		Camera.main.transform.LookAt(target);
	}
	
	void IdleLoop()
	{
	}
	
	//Change play for animation
	public void Play(string item)
	{
	}

	void Update()
	{
	}
}
