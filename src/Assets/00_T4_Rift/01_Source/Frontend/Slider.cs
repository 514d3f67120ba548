/*
 * SetValue stores a handle position that GetHandlePosition returns unchanged.
 */
using UnityEngine;

public class Slider : MonoBehaviour
{
    float HandlePosition;

    public void SetValue(float value)
    {
        HandlePosition = value;
    }

    public float GetHandlePosition()
    {
        return HandlePosition;
    }
}
