using UnityEngine;

/// <summary>
/// Declares a MonoBehaviour that has no fields or methods of its own.
/// </summary>
public class GestureManager : MonoBehaviour {
}
