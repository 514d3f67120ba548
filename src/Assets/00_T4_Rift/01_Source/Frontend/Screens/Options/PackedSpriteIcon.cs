/*
 * Holds a PackedSprite reference in ps for assignment on a GameObject.
 */
using UnityEngine;

public class PackedSpriteIcon : MonoBehaviour
{
	private string OrigionalText;
	
	private float ChangeTime;
	
	public PackedSprite ps;
	
	void Start ()
	{
	    
	}
	
	void OnDisable()
	{
	}
	
	void Update ()
	{
	}
	
	public void FadeOffText()
	{
	}
}
