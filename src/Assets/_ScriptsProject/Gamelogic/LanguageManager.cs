using System.Collections;
using LitJson;
using UnityEngine;
using System.IO.Compression;

public class LanguageManager : MonoBehaviour {
	//Instance attribute for singleton
	private static LanguageManager _instance = null;
	
	
	/// <summary>
	/// Both tables are untyped Hashtables, so values need a cast when read.
	/// </summary>
	private Hashtable langResources = new Hashtable ();
	private Hashtable LangPrefixes = new Hashtable();
	private ELANGUAGE CurrentLang;
	
	void Awake () {
	}
	
	void Start () {
		
	}
	
	//Function for setting a new language and loading it
	public void ChangeLanguage (ELANGUAGE lang) {
	}
	
	void Update () {
	}
}
