using UnityEngine;

public class FontTextShadow : MonoBehaviour
{
	string OrigionalText;
	float ChangeTime;
	
	bool HighlightOn;
	
	public TextMesh[] Meshes;
			
	
	//Must run after awake init
	public bool Init2Done = false;
	void Start()
	{
	}

	void Init2()
	{
	}

	void OnDisable()
	{
	}
	
	void SetText()
	{
	}
	
	void Click()
	{
	}
	
	
	
	void ClickOff()
	{
	}
	
	void Update()
	{
	}
	

	
	//Player Presses the start button
	public void FadeOffText()
	{
	}

	//Player Presses the start button
	public void Highlight()
	{
	}

}
