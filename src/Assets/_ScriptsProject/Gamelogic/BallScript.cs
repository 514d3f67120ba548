using UnityEngine;

/// <summary>
/// Declares a MonoBehaviour that has no members of its own.
/// </summary>
public class BallScript : MonoBehaviour {
}
