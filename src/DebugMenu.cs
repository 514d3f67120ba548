/*
 * A debug menu screen with camera position and target transforms, menu, mode, character and
 * loading objects, plus LevelManager and FrontendController references. Its tap handlers fall into
 * groups: TapLO and TapLO1 to TapLO13, TapMO1 to TapMO5 with TapMOBACK, and TapCH1 to TapCH5 with
 * TapCHBACK. LoadGame sits beside them.
 */
using UnityEngine;

public class DebugMenu : MonoBehaviour
{
	public Transform CamPos;
	public Transform CamTar;
	public GameObject Menu;
	public GameObject Mode;
	public GameObject Characters;
	
	public GameObject Loading;
	
	
	//Level Select Variables List;
	private LevelManager levelManager;
	//Used to feed info to loading screen
	private string lName;

	private FrontendController FE;
	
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
	
	void TapLO()
	{
	}
	
	void TapLO1()
	{
	}
	
	void TapLO2()
	{
	}
	
	void TapLO3()
	{
	}
	
	void TapLO4()
	{
	}
	
	void TapLO5()
	{
	}
	
	void TapLO6()
	{
	}
	
	void TapLO7()
	{
	}
	
	void TapLO8()
	{
	}
	
	void TapLO9()
	{
	}
	
	void TapLO10()
	{
	}
	
	void TapLO11()
	{
	}
	
	void TapLO12()
	{
	}
	
	void TapLO13()
	{
	}
	
	void TapMO1()
	{
	}
	
	void TapMO2()
	{
	}
	
	void TapMO3()
	{
	}
	
	void TapMO4()
	{
	}
	
	void TapMO5()
	{
	}

	void TapMOBACK()
	{
	}
	
	void TapCH1()
	{
	}
	
	void TapCH2()
	{
	}
	
	void TapCH3()
	{
	}
	
	void TapCH4()
	{
	}
	
	void TapCHBACK()
	{
	}
	
	void TapCH5()
	{
	}
	
	void LoadGame()
	{
	}
	
}
