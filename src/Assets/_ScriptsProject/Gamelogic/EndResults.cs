using UnityEngine;

/// <summary>
/// A component type that declares no fields or methods here.
/// </summary>
public class EndResults : MonoBehaviour {
}
