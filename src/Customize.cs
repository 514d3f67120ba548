/*
 * Runs a customization menu that switches between clothing and accessory categories on touch
 * input. A tap hit from the GUI camera picks a category, capped at 7, and moves the camera to the
 * matching position and target. A fast horizontal drag steps through the categories, and a held
 * touch over hits 1 or 2 toggles the 3D models. Every category change shows that category's menu
 * container and tweens the Dots indicator. Start subscribes the touch handlers, OnEnable
 * subscribes again on later enables and OnDisable unsubscribes through Stop.
 */
using UnityEngine;

public class Customize: MonoBehaviour {

	public int SelectedIndex;
	public int OldSelectedIndex;
	public CustomizeSlide[] Items;
	public GameObject Dots;
	public Transform[] CameraTargets;
	public Transform[] CameraPositions;
  
	private CustomizeAnimations customizeAnimations;
	private GuiController GC; 
	private FrontendController FE;
	private int Finger;
	private float XRatio, YRatio, ItemsOffX;
	private bool Exiting = false;

  private void Start () 
  {
		GameObject ToGame = GameObject.Find ("ToGame");
		customizeAnimations = ToGame.GetComponent<CustomizeAnimations>();
	
		gameObject.GetComponent<SpriteAlphaControl>().Alpha = 0;
		
		GC = NGUITools.FindInParents<GuiController>(gameObject);
		FE = NGUITools.FindInParents<FrontendController>(gameObject);
		
		GC.GlobalData.TouchEvents.OnTap += TouchTap;
		GC.GlobalData.TouchEvents.OnHeld += TouchHeld;
		GC.GlobalData.TouchEvents.OnRelease += TouchRelease;
		
		// Scales 50 by the screen size over the ideal size, so a screen twice the ideal width
		// gives an XRatio of 100.
		XRatio = 50 * (Screen.width / GuiUtils.GetIdealX());
		YRatio = 50 * (Screen.height / GuiUtils.GetIdealY());
		// Items needs at least two entries, or this line throws.
		ItemsOffX = Items[1].transform.localPosition.x;
		
		ChangeCatagory (SelectedIndex);
		
	}
	
	private void Stop () 
  {
		if (GC != null) 
    {
			GC.GlobalData.TouchEvents.OnTap -= TouchTap;
			GC.GlobalData.TouchEvents.OnHeld -= TouchHeld;
			GC.GlobalData.TouchEvents.OnRelease -= TouchRelease;
		}
	}
	
	/// <summary>
	/// On the first enable this runs before Start, while GC is still null, so nothing subscribes
	/// twice. Later re-enables rely on this block to restore the handlers.
	/// </summary>
	private void OnEnable()
	{
		if (GC != null)
		{
			GC.GlobalData.TouchEvents.OnTap += TouchTap;
			GC.GlobalData.TouchEvents.OnHeld += TouchHeld;
			GC.GlobalData.TouchEvents.OnRelease += TouchRelease;
		}
	}
	
	private void OnDisable()
	{
		Stop ();
	}
	
  	private void TouchTap (TouchInformation TI) 
  	{
    	CheckHit (TI, GC.GuiCamera);
  	}
	
  	private void TouchHeld (TouchInformation TI) 
  	{
	    Vector2 delta, diff;
	    delta = TI.position - TI.origPos;
	    diff = TI.position - TI.prevPos;
	    
	    // This is the same ray cast used for taps. Every held event over hit 1 or 2 toggles all
	    // customizable models again.
	    int index = GC.TGhost.GC.RayCastSpecific(TI.position.x, TI.position.y, GC.GuiCamera);
	    if (index == 1 || index == 2) 
	    {
	      //toggle 3d characters
			foreach( var item in GC.PseudoFab.customizableModels ){
				    item.ToggleModel();
			}
		}
		else 
	    {
      		// diff is movement since the previous touch sample, so only a fast drag of more than
      		// 30 per event changes the category. Right steps 0→1…→6→0 and left steps the other
      		// way. Index 7 takes the ">= 6" branch, so from 7 a right drag gives 0 and a left drag
      		// gives 5.
      		if (Mathf.Abs(diff.x)>30)
      		{    
	      		if (SelectedIndex == 0) 
	      		{
				  	if(diff.x > 30)
				  	{
			  			SelectedIndex = 1;
				  		ChangeCatagory(SelectedIndex);
					}else if(diff.x < -30)
					{
			  			SelectedIndex = 6;
				  		ChangeCatagory(SelectedIndex);
					}
				} else if(SelectedIndex >= 6) 
				{
				  	if(diff.x > 30)
				  	{
			  			SelectedIndex = 0;
				  		ChangeCatagory(SelectedIndex);
					}else if(diff.x < -30)
					{
			  			SelectedIndex = 5;
				  		ChangeCatagory(SelectedIndex);
					}
				}
				else
				{
				  	if(diff.x > 30)
				  	{
			  			if(SelectedIndex == 5){
					  		SelectedIndex = 6;
						}else{
					  		SelectedIndex += 1;
					    }
				  		ChangeCatagory(SelectedIndex);
					}else if(diff.x < -30)
					{
			  			if(SelectedIndex == 6){
					  		SelectedIndex = 0;
						}else{
					  		SelectedIndex -= 1;
					    }
				  		ChangeCatagory(SelectedIndex);
					}
				}
			}
		}
	}
	
  	private void TouchRelease (TouchInformation TI) 
  	{
	    int index = GC.TGhost.GC.RayCastSpecific(TI.position.x, TI.position.y, GC.GuiCamera);
	    if (index == 1 || index == 2) 
	    {
	      	//Do Nothing
	    } 
    	else 
	    {
			Finger = -1;
	    }
  	}
	
	private void CheckHit (TouchInformation TI, Camera cam) 
	{
	    int index = GC.TGhost.GC.RayCastSpecific(TI.position.x, TI.position.y, cam);
	    
	    // Hit 31 goes back. Any other hit is capped at 7, so a hit of 12 selects 7, and both
	    // camera arrays need eight entries.
	    if (index == 31) {
	      	
		    TapBack ();
	    } 
		else 
		{
			if (Exiting == false) 
			{
				customizeAnimations.LerpCamera(CameraPositions[index <= 7 ? index : 7], CameraTargets[index <= 7 ? index : 7]);
				
				SelectedIndex = index <= 7 ? index : 7;
				ChangeCatagory(SelectedIndex);
			}
    	}
	}
	
	private void Update () 
	{
		if (Input.GetKeyUp (KeyCode.Space)) {
			print ("upulo");
		}
	}
	
	private void ChangeCatagory (int _cat) 
	{
		// The container comes from SelectedIndex, not _cat, and 7 shares container 6. The Dots y
		// is 362 − 103·_cat, so category 2 gives 156.
		FE.SwitchObject(GC.TGhost.CustomizeMenuContainer[SelectedIndex == 7 ? 6 : SelectedIndex], true);

		iTween.MoveTo (Dots, iTween.Hash ("x", 0, 
			"y", ( _cat * -103) + 362, 
			"islocal", true, 
			"time", 0.06f, 
			"easetype", iTween.EaseType.spring, 
			"oncomplete", "switchDots", 
			"oncompletetarget", gameObject));
	}
	
	/// <summary>
	/// Each Tap method saves the previous index and does nothing if its category is already
	/// selected. Glasses uses 7.
	/// </summary>
	private void Tapshirt () 
	{
		if (SelectedIndex != 0) {
			OldSelectedIndex = SelectedIndex;
			SelectedIndex = 0;
			ChangeCatagory (SelectedIndex);
		}
	}
	
	private void Tapshorts () 
	{
		if (SelectedIndex != 1) {
			OldSelectedIndex = SelectedIndex;
			SelectedIndex = 1;
			ChangeCatagory (SelectedIndex);
		}
	}
	
	private void Tapball () 
	{
		if (SelectedIndex != 2) {
			OldSelectedIndex = SelectedIndex;
			SelectedIndex = 2;
			ChangeCatagory (SelectedIndex);
		}
	}
	
	private void Taphair () 
	{
		if (SelectedIndex != 3) {
			OldSelectedIndex = SelectedIndex;
			SelectedIndex = 3;
			ChangeCatagory (SelectedIndex);
		}
	}
	
	private void Tapshoes () 
	{
		if (SelectedIndex != 4) {
			OldSelectedIndex = SelectedIndex;
			SelectedIndex = 4;
			ChangeCatagory (SelectedIndex);
		}
	}
	
	private void Tapearrings () 
	{
		if (SelectedIndex != 5) {
			OldSelectedIndex = SelectedIndex;
			SelectedIndex = 5;
			ChangeCatagory (SelectedIndex);
		}
	}
	
	private void Tapglasses () 
	{
		if (SelectedIndex != 7) {
			OldSelectedIndex = SelectedIndex;
			SelectedIndex = 7;
			ChangeCatagory (SelectedIndex);
		}
	}
  	/// <summary>
  	/// The Frontend scene must be in the build for this load to work.
  	/// </summary>
  	private void TapBack () {
		Application.LoadLevel("Frontend");
  	}
}
