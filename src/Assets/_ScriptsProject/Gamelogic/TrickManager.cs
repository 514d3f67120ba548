using UnityEngine;

/// <summary>
/// A MonoBehaviour that declares no fields or methods of its own.
/// </summary>
public class TrickManager : MonoBehaviour {
}
