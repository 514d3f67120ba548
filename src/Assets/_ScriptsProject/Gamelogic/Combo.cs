/*
 * Serializable combo entry: the taps it requires, its sprite, and whether it has been gained.
 */
using LitJson;
using UnityEngine;
using System;
using System.IO.Compression;

[System.Serializable]
public class Combo
{
	public int requiredTaps;
	public PackedSprite comboImage;
	public bool gainedCombo = false;
}
