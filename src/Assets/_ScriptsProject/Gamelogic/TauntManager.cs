using UnityEngine;

/// <summary>
/// Declares a MonoBehaviour component that has no members of its own.
/// </summary>
public class TauntManager : MonoBehaviour {
}
