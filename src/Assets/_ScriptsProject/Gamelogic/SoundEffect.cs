/*
 * Serializable record of one sound: its clip, name, effect type, target object and volume. These
 * are filled by the constructor or edited in the Inspector. Private slots hold an audio source, a
 * mute flag and a player list.
 */
using System;
using System.Collections;
using UnityEngine;

[System.Serializable]
public class SoundEffect
{
	public AudioClip soundClip;
	public string name;
	public ESOUNDEFFECTTYPE soundEffectType;
	public GameObject targetSource;
	public float volume;
	
	private AudioSource audioSource;
	private bool mute;
	private ArrayList players;
	
	public SoundEffect(string name, AudioClip soundClip, ESOUNDEFFECTTYPE effectType, GameObject targetSource, float volume){
		this.name = name;
		this.soundClip = soundClip;
		this.soundEffectType = effectType;
		this.targetSource = targetSource;
		this.volume = volume;
	}
	
	public void AddPlayer(EPLAYER player){
	}
	
	public void Mute(bool val){
	}
	
	public void Play(){
	}
	
	public void Stop(){
	}
}
