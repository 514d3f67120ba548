/*
 * Passes a string to Unity's Debug.Log with no change.
 */
using UnityEngine;

public static class Iop
{
    public static void OutputDebug(string s)
    {
        Debug.Log(s);
    }
}
