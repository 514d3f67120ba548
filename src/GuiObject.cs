/*
 * One GUI element that can carry a GUIText and a PackedSprite. It has setters for position and
 * target position, colour, scale, rotation, text, image, anchor and font. Separate Update steps
 * handle positions, colour, scale, rotation and active state, with timer fields per property. Init
 * takes a camera, and SetUseRealTime sets the UseRealTime flag kept beside the realDeltaTime and
 * lastRealTime fields.
 */
using UnityEngine;

public class GuiObject : MonoBehaviour
{
	public GUIText Text;
	public PackedSprite Image;
		
	bool UsingImage;
	bool UsingText;
	
	bool ObjectActive;
	
	public string Name;
	
	bool reset;
	
	float PosTime;
	
	bool exiting;
	
	float ImageColourTime;
	float TextColourTime;
	float ImageScaleTime;
	
	float ImageTargetRotation;
	float ImageRotation;
	float ImageRotationTime;
	
	TextAnchor ImageAnchor;
	
	/// <summary>
	/// Time.deltaTime is zero while Time.timeScale is 0, as Helper.StuckInTalterioLand sets it for
	/// a frame.
	/// </summary>
	bool UseRealTime;
	float realDeltaTime;
	float lastRealTime;
	
	Camera RenderCam;
	bool SetCamera;
	
	float width;
	float height;
	
	float MaterialWidth;
	float MaterialHeight;
	
	GuiController GC;
	
	void Awake()
	{
	}
	
	void Start()
	{
	}
	
	public void Init(Camera c)
	{
	}

	public void Reset()
	{
	}
	
	void Update()
	{
	}
		
	void UpdatePositions()
	{
	}
	
	void UpdateColour()
	{
	}
	
	void UpdateScale()
	{
	}
	
	void UpdateRotation()
	{
	}
	
	void UpdateActive()
	{
	}
	
	public void ConsoleWrite()
	{
	}

	public void SetName(string _name)
	{
	}
	
	public void SetActive(bool _active)
	{
	}
	
	public void SetPos(Vector3 _pos)
	{
	}
	
	public void SetTargetPos(Vector3 _pos)
	{
	}

	public void Exit()
	{
	}
	
	public void SetTextTargetColour(Color _col)
	{
	}
	
	public void SetImageTargetColour(Color _col)
	{
	}
	
	public void SetTextColour(Color _col)
	{
	}
	
	public void SetImageColour(Color _col)
	{
	}
	
	public void SetImage(string _image)
	{
	}

	public void SetScale(float _scaleX, float _scaleY)
	{
	}
	
	public void SetTargetScale(float _scaleX, float _scaleY)
	{
	}
	
	public void SetRotation(float _rot)
	{
	}
	public void SetTargetRotation(float _rot)
	{
	}
		
	public void SetText(string _text)
	{
	}
		
	public void TextActive(bool _active)
	{
	}
		
	public void ImageActive(bool _active)
	{
	}
		
	public void SetImagePixelWH(float _w, float _h)
	{
	}
		
	public void SetImageAnchor(TextAnchor _anchor)
	{
	}
		
	public void TextAlign(TextAlignment _align, TextAnchor _anchor)
	{
	}
	
	public void SetFont(Font _font)
	{
	}
	
	public void SetUseRealTime(bool _UseRealTime)
	{
	}
	
	public void SetTextOffset(Vector2 _TextOffsetPosition)
	{
	}
}
