/*
 * A loading screen that holds camera framing transforms, hint text assets with a text mesh for
 * them, loading text, two wing objects and a WillLoad flag.
 */
using UnityEngine;

public class Loading : MonoBehaviour
{
	public bool WillLoad;
	public Transform CamPos;
	public Transform CamTar;
	
	public TextAsset[] Hints;
	public TextMesh HintText;
	
	public TextMesh LoadingText;
	
	public GameObject leftWing;
	public GameObject rightWing;

	private GuiController GC;
	private FrontendController FE;
	
	void Start()
	{
	}
	
	void LoadGame()
	{
	}
	
	void Stop()
	{
	}
	
	void Update()
	{
	}
}
