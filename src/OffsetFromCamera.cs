/*
 * Declares a component whose Start and LateUpdate bodies are empty.
 */
using UnityEngine;

public class OffsetFromCamera : MonoBehaviour
{
	
	void Start()
	{
	
	}
	
	void LateUpdate()
	{
	}

}
