using UnityEngine;

/// <summary>
/// Declares a component type that has no members here.
/// </summary>
public class Trick : MonoBehaviour {
}
