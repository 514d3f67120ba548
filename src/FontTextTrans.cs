/*
 * Keeps an array of text meshes and their original text string.
 */
using UnityEngine;

public class FontTextTrans : MonoBehaviour
{
	string OrigionalText;
	
	public TextMesh[] Meshes;
			
	void Start()
	{
	}
	
	
	
	void SetText()
	{
	}
}
