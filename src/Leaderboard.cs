/*
 * State for the leaderboard screen: rank text meshes, a vertical slide with range, wanted and
 * current Y and a drag offset, and selected indices. It also holds stage texts with on and off X
 * positions, a slide limit and alpha, plus camera framing transforms and a right panel with
 * points, text and a reward item. Tap, held and release handlers take touches, and DisplayDataOk
 * and DisplayDataFailed form a success and failure pair.
 */
using UnityEngine;

public class Leaderboard : MonoBehaviour
{
	public TextMesh[] Ranks;
	public float MinY;
	public float MaxY;
	public float Mod;
	
	public float WantY;
	public float CurrentY;

	public Transform Handle;
	
	public int SelectedIndex;
	public int OldSelectedIndex;
	
	public GameObject LeftGrid;
	public float OffsetY; //Used for dragging the item	
	
	//Touch Stuff
	private int Finger;
	private float XRatio;
	private float YRatio;
	private float BestRatio;
	
	//Right Choices

	private TextMesh[] Stages;
	public float StageTextSizeX;
	public float StageTextSizeY;
	public float StageOnX;
	public float StageOffX;
	public float SlideXLimit;
	public float Alpha;
	public float AlphaWant;

	//Scene
	public Transform CameraTarget;
	public Transform CameraPosition;
	
	
	public GameObject TextPrefab;
	
	//Right Panel
	public Transform PanelHandle;
	
	public TextMesh PanelPoints;
	public TextMesh PanelText;
	public ClothingItem PanelReward;
	
	
	//Other Scripts
	private GuiController GC;
	private FrontendController FE;
	
	public bool Exiting;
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
	
	void TouchHeld(TouchInformation TI)
	{
	}

	void TouchRelease(TouchInformation TI)
	{
	}
	
	void CheckHit(TouchInformation TI, Camera cam)
	{
	}
	
	void DisplayDataOk()
	{
	}
	
	void DisplayDataFailed()
	{
	}
	
	
	void Update()
	{
	}
	
	void TapBack()
	{
	}
}
