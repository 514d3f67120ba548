/*
 * A MonoBehaviour whose only state is the public comboCount integer.
 */
using UnityEngine;

public class ComboManager : MonoBehaviour {
	public int comboCount;
}
