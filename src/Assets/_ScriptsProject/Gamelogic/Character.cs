/*
 * A character's name, prefab name and textures; currentArt is left at DEFAULT.
 */
using UnityEngine;

public class Character
{
	public string name;
	public string prefabName;
	public Texture[] textures;
	public ECHARACTERART currentArt;
	
	public Character(string name, string prefabName, Texture[] textures){
		this.name = name;
		this.prefabName = prefabName;
		this.textures = textures;
	}
}
