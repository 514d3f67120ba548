using LitJson;
using UnityEngine;
using System;
using System.IO.Compression;

//This class is for level specific challenges
[System.Serializable]
public class Challenge
{
	/// <summary>
	/// System.Serializable lets Unity save these public fields and edit them inside other
	/// components.
	/// </summary>
	public string description;
	public int extraPoints;
	public bool completed;	
}

public class ChallengeManager : MonoBehaviour {
}
