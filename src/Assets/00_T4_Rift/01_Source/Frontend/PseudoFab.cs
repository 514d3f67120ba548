/*
 * Lists the customizable models; the host gives it two.
 */
using UnityEngine;

public class PseudoFab : MonoBehaviour
{
    public CustomizableModel[] customizableModels;
}
