/*
 * _clothing records one clothing item: its image name, category, two lock flags and RonIndex.
 * Clothing keeps an inspector-set array of these records and has calls to reset, to unlock one
 * item by name or to unlock every item.
 */
using UnityEngine;

[System.Serializable]
public class _clothing
{
	/// <summary>
	/// The category list: Balls, Shirts, Shorts, Boots, Hair, Earrings and Glasses.
	/// </summary>
	public enum _types{Balls, Shirts, Shorts, Boots, Hair, Earrings, Glasses}
	
	public string ImageName;
	public _types Type;
	public bool Locked;
	public bool HiddenIfLocked;
	public int RonIndex;
	
	
	
	public _clothing(string ImageName, _types Type, bool Locked, bool HiddenIfLocked, int RonIndex)
	{

	}
	
}

public class Clothing : MonoBehaviour
{
	public _clothing[] ClothingData;
	
	private static Clothing _instance = null;
	
	void Awake()
	{
	}
	
	void Start()
	{
	}
	
	public void Reset()
	{
	}
	
	public void UnlockItem(string name)
	{
	}
	
	public void UnlockAll()
	{
	}
}
