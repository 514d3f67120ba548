using UnityEngine;

/// <summary>
/// A component type with no members declared in its body.
/// </summary>
public class SmoothLookAtC : MonoBehaviour {
}
