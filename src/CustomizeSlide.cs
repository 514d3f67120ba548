/*
 * Holds the state for a vertical picker of clothing items of a single _clothing._types category.
 * The state covers a Y range with Mod, wanted and current Y, the selected and previous index, a
 * drag offset, axis ratios, an alpha and its target, and the clothing list along with the
 * ClothingItem copies made from ClothingPrefab. The tap, held and release entry points each take a
 * TouchInformation.
 */
using UnityEngine;

public class CustomizeSlide : MonoBehaviour
{
	public ClothingItem ClothingPrefab;
	public _clothing._types Type;
	
	public float MinY;
	public float MaxY;
	public float Mod;
	
	public float WantY;
	public float CurrentY;
	
	public int SelectedIndex;
	public int OldSelectedIndex;
	public float OffsetY; //Used for dragging the item
	
	private int Finger;
	private float XRatio;
	private float YRatio;
	private float BestRatio;
	
	private Transform MyTransform;
	
	private float Alpha;
	private float AlphaWant;
	
	private _clothing[] ClothingList;
	
	private ClothingItem[] NewItems;
		
	void Start()
	{
	}
	
	/// <summary>
	/// There are two SetIndex overloads, and only this one takes the coRoutine flag.
	/// </summary>
	public void SetIndex(int _index, bool coRoutine)
	{
	}
	
	public void SetIndex(int _index)
	{
	}
	
	void OnDisable()
	{
	}

	//Finger touch down	
	public void TouchTap(TouchInformation TI)
	{
	}

	
	public void TouchHeld(TouchInformation TI)
	{
	}

	public void TouchRelease(TouchInformation TI)
	{
	}
	
	void Update()
	{
	}
	
	bool LastScrollUp;
}
