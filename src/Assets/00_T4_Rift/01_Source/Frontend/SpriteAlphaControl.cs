using UnityEngine;

// Applies one alpha to every sprite below this object
public class SpriteAlphaControl : MonoBehaviour
{
    float CurrentAlpha = 1;

    public float Alpha
    {
        get { return CurrentAlpha; }
        set
        {
            CurrentAlpha = value;
            foreach (PackedSprite ps in GetComponentsInChildren<PackedSprite>())
                ps.color = new Color(ps.color.r, ps.color.g, ps.color.b, value);
        }
    }
}
