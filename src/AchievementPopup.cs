/*
 * Holds the settings for an achievement popup: three timing values, two text meshes, a clothing
 * item display and a static Latch flag that all instances share. SetMessage takes three strings,
 * and SwipeAway is a second entry point.
 */
using UnityEngine;

public class AchievementPopup : MonoBehaviour
{
	public static bool Latch = false;
	public float OnTime;
	public float PauseTime;
	public float OffTime;
	
	public TextMesh tmesh;
	public TextMesh tmesh2;
	
	public ClothingItem Item;
	
	private bool Done;
	
		
	void Start()
	{
	}
	
	public void SetMessage(string m, string d, string item)
	{
	}
	
	public void SwipeAway()
	{
	}
	
	void Update()
	{
	}
	
}
