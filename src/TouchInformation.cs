using UnityEngine;

public class TouchInformation
{
	public int TouchNumber;
	public bool used; //If used, it should no longer be passed on
	
	public enum _types{Tap, Held, Release}
	
	public _types type;
	public Vector2 position;
	public Vector2 origPos;
	public Vector2 prevPos;
	
	/// <summary>
	/// All three positions start at the tap point, so the first movement is measured from there.
	/// </summary>
	public TouchInformation(int number, int x, int y)
	{
		TouchNumber = number;
		position = new Vector2(x, y);
		origPos = position;
		prevPos = position;
	}
	
	
}
