using UnityEngine;

/// <summary>
/// A MonoBehaviour with no fields or methods of its own.
/// </summary>
public class TimeLeftAlert : MonoBehaviour {
}
