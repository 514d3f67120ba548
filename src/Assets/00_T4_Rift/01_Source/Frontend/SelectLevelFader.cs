/*
 * A MonoBehaviour with no members, referenced by FrontendController's LoactionPrefab field.
 */
using UnityEngine;

public class SelectLevelFader : MonoBehaviour
{
}
