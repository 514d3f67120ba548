/// <summary>
/// Static tap, long-tap and touch-up events; each raiser passes its TouchInformation to the
/// subscribers and does nothing when there are none.
/// </summary>
public static class LeanTouch
{
    public static event Callback<TouchInformation> OnTap;
    public static event Callback<TouchInformation> OnLongTap;
    public static event Callback<TouchInformation> OnTouchUp;

    public static void Tap(TouchInformation TI)
    {
        if (OnTap != null)
            OnTap(TI);
    }

    public static void LongTap(TouchInformation TI)
    {
        if (OnLongTap != null)
            OnLongTap(TI);
    }

    public static void TouchUp(TouchInformation TI)
    {
        if (OnTouchUp != null)
            OnTouchUp(TI);
    }
}
