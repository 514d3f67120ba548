/*
 * A MonoBehaviour whose only state is the public configScreenInUse flag.
 */
using UnityEngine;

public class GUIScript : MonoBehaviour {
	public bool configScreenInUse;
}
