/*
 * Holds a song's title, formatted title and length in whole seconds. The constructor sets these,
 * and Level.Play and NextLevelInfo read the length through GetDuration.
 */
using LitJson;
using UnityEngine;

using System;

	public class Song
	{
		public BeatMap []  beatMaps ;
		
		private int				durationInSeconds;
		private AudioClip		file;
		private	String			title;
		private String          formattedtitle;
		
		
		public Song(String title, int durationInSeconds, String formattedtitle){
			this.title = title;
			this.durationInSeconds = durationInSeconds;
			this.formattedtitle = formattedtitle;
		}
		
		public int GetDuration(){
			return durationInSeconds;
		}
		
		public void AddBeatMap(BeatMap map)
		{
		}

	}
