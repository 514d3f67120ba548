/*
 * The main menu screen. It keeps camera framing transforms, GuiController and FrontendController
 * references, an Exit flag and two sprites. There is one Tap method per button: shuffle, logo,
 * customize, friendly, tour, trophys, options, ScoreLoop, music and store.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour
{
	public Transform CamPos;
	public Transform CamTar;
	
	private GuiController GC;
	private FrontendController FE;
	private bool Exit;

	private PackedSprite Lowerdots;
	private PackedSprite ShuffleButton;
	
	void Start()
	{
		
	}

	void Stop()
	{
		
	}

	void OnDisable()
	{
		
	}

	void TouchTap(TouchInformation TI)
	{
	}

	void CheckHit(TouchInformation TI, Camera cam)
	{
	}

	void Update()
	{
	}
	
	void TapShuffle()
	{
	}
		
	
	void TapLogo()
	{
	}
	
	void TapCustomize()
	{
	}
	
	void TapFriendly()
	{
	}
	
	void TapTour()
	{
	}
	
	void TapTrophys()
	{
	}
	
	void TapOptions()
	{
	}
	
	void TapScoreLoop()
	{
	}
	
	void TapMusic()
	{
	}
	
	void TapStore()
	{
	}
	


}
