/*
 * Holds a public list of songs alongside a private path prefix and init flag.
 */
using System.Collections;
using LitJson;
using UnityEngine;
using System.IO.Compression;

public class SongManager : MonoBehaviour
{
	public ArrayList songs = new ArrayList();
	private string pathPrefix;
	private bool initDone = false;
	
	public void Init(){
	}
}
