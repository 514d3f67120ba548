/*
 * Turns device input into TouchInformation records. Each frame, either every touch or mouse button
 * 0 (treated as finger 0) is sorted into tap, held or release. The record for each finger is kept
 * in Touches, and each step goes to GuiController's touch events and then to LeanTouch.
 * GuiController.GetInstance must return an instance before input arrives.
 */
using UnityEngine;
using System.Collections.Generic;

public class InputController : MonoBehaviour
{
	
	/// <summary>
	/// Set per instance, not detected by platform: true reads Input.touches, and false reads the
	/// mouse.
	/// </summary>
	public bool UseIphoneInput;
	//Touch held variables;
	private bool TouchDown;
	
	//Pinch variables
	private bool PinchLatch;
	private bool TapLatch;
	private float PinchFirstDistance;
	private float PinchDistance;
	private float PinchFirstAngle;
	private float PinchAngle;
	
	private TouchInformation CurrentTouch;
	//The touch record of each finger, by its number
	private Dictionary<int, TouchInformation> Touches = new Dictionary<int, TouchInformation>();
	
	void Awake()
	{
	}
	
	void Start()
	{
		
	}
	
	void Update()
	{
		if (UseIphoneInput)
			CheckTouch();
		else
			CheckMouse();
	}
	
	void CheckTouch()
	{
		foreach (Touch T in Input.touches)
		{
			// Moved and Stationary both fall to the last branch, so a finger that stays still
			// still raises Held every frame.
			if (T.phase == TouchPhase.Began)
				TouchTap(T.fingerId, T.position);
			else if (T.phase == TouchPhase.Ended || T.phase == TouchPhase.Canceled)
				TouchRelease(T.fingerId, T.position);
			else
				TouchHeld(T.fingerId, T.position);
		}
	}
	
	void CheckMouse()
	{
		// Only one branch runs per frame. Down and up are true only on the frame of change, so a
		// click gives tap, then held frames, then release.
		if (Input.GetMouseButtonDown(0))
			TouchTap(0, Input.mousePosition);
		else if (Input.GetMouseButtonUp(0))
			TouchRelease(0, Input.mousePosition);
		else if (Input.GetMouseButton(0))
			TouchHeld(0, Input.mousePosition);
	}
	
	void PinchFirst(Vector3 v0, int id0, Vector3 v1, int id1)
	{
	}
	
	void PinchUpdate(Vector3 v0, int id0, Vector3 v1, int id1)
	{
	}
	
	void PinchLast()
	{
	}

	void TouchTap(int num, Vector3 pos)
	{
		TouchDown = true;
		// Replaces any earlier record for this finger number, so a reused finger id starts fresh.
		// Positions are cut to whole pixels, so 12.7 becomes 12.
		CurrentTouch = Touches[num] = new TouchInformation(num, (int)pos.x, (int)pos.y);
		CurrentTouch.type = TouchInformation._types.Tap;
		GuiController.GetInstance().GlobalData.TouchEvents.Tap(CurrentTouch);
		// GUI subscribers hear the tap before LeanTouch does.
		LeanTouch.Tap(CurrentTouch);
	}
	
			
	void DoubleTouch(Vector3 pos)
	{
	}
	
	void TouchRelease(int num, Vector3 pos)
	{
		TouchDown = false;
		// The dictionary indexer throws KeyNotFoundException if no tap was recorded for this
		// finger, for example when the mouse was already down as input started.
		CurrentTouch = Touches[num];
		Move(pos, TouchInformation._types.Release);
		GuiController.GetInstance().GlobalData.TouchEvents.Release(CurrentTouch);
		LeanTouch.TouchUp(CurrentTouch);
	}

	void TouchHeld(int num, Vector3 pos)
	{
		// Held relies on the record made at tap in the same way, and would throw if none exists.
		CurrentTouch = Touches[num];
		Move(pos, TouchInformation._types.Held);
		GuiController.GetInstance().GlobalData.TouchEvents.Held(CurrentTouch);
		LeanTouch.LongTap(CurrentTouch);
	}
	
	void Move(Vector3 pos, TouchInformation._types type)
	{
		// prevPos is copied before position is overwritten, so the record keeps the last two
		// positions and their difference is the movement since the last call.
		CurrentTouch.prevPos = CurrentTouch.position;
		// Truncated like the tap position, so (12.7, 30.2) becomes (12, 30).
		CurrentTouch.position = new Vector2((int)pos.x, (int)pos.y);
		CurrentTouch.type = type;
	}
}
