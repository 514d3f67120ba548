/*
 * ToggleModel flips the object's own active flag, hiding or showing it.
 */
using UnityEngine;

public class CustomizableModel : MonoBehaviour
{
    public void ToggleModel()
    {
        gameObject.SetActive(!gameObject.activeSelf);
    }
}
