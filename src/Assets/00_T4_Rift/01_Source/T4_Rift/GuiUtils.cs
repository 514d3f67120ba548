using UnityEngine;

// Screen figures against the ideal 800x480 screen the GUI was laid out for
public static class GuiUtils
{
    public enum GuiUtilityLayer
    {
        FRONTEND = 1 << 8
    }

    public static float GetIdealX()
    {
        return 800;
    }

    public static float GetIdealY()
    {
        return 480;
    }

    public static float GetResolutionX()
    {
        return Screen.width;
    }

    public static float GetResolutionY()
    {
        return Screen.height;
    }

    public static float GetScale()
    {
        return GetResolutionX() / GetIdealX();
    }

    // Ideal aspect over the screen's aspect
    public static float GetResolutionAspectInverse()
    {
        return (GetIdealX() / GetIdealY()) / (GetResolutionX() / GetResolutionY());
    }

    // The screen's aspect over the ideal aspect, for screens taller than the ideal
    public static float GetResolutionAspectScaleY()
    {
        return (GetResolutionX() / GetResolutionY()) / (GetIdealX() / GetIdealY());
    }
}
