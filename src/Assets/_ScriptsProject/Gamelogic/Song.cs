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
		}
		
		public void AddBeatMap(BeatMap map)
		{
		}

	}
