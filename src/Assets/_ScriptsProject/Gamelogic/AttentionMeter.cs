/*
 * An empty script; the game scene puts it on AttentionMeter.
 */
using UnityEngine;

public class AttentionMeter : MonoBehaviour {
}
