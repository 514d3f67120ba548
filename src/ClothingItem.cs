/*
 * Shows one clothing item with an icon sprite and a lock sprite. It has setters for the item, a
 * trophy item and alpha.
 */
using UnityEngine;

public class ClothingItem : MonoBehaviour
{
	public PackedSprite iconSprite;
	public PackedSprite lockSprite;

	void Start()
	{
	}
	
	void Update()
	{
	}
	
	public void SetItem(string s, bool locked)
	{
	}
	
	public void SetTrophyItem(string item)
	{
	}
	
	public void SetColorAlpha(float a)
	{
	}
}
