using UnityEngine;

/// <summary>
/// A component type with no fields or methods declared here.
/// </summary>
public class BeatMap : MonoBehaviour {
}
