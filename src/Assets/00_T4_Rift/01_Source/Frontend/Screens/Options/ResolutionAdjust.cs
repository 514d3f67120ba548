/*
 * Rescales one GameObject for the current screen when Refresh is called: first at most one of
 * world position, local position, scale or PackedSprite size is multiplied by the GUI scale, then,
 * if KeepAspect or ScaleGuiTexture is set, the local scale and/or GUITexture inset are stretched
 * on one axis by an aspect ratio. Every step multiplies the current values, so each Refresh
 * compounds on the last. The Transform is cached in Start, so Refresh needs Start to have run.
 */
using UnityEngine;

public class ResolutionAdjust : MonoBehaviour
{
    public bool KeepAspect = false;
    public bool ScaleGuiTexture;
    public bool iPadScaleYSquish;
    public bool iPadMode;
    public bool AdjustPosition = false;
    public bool AdjustLocalPosition;
    public bool AdjustScale;
    public bool AdjustSpriteSize;

    /// <summary>
    /// Divisor for the local Y adjustment; a value of zero makes that Y infinite or NaN.
    /// </summary>
    public float ipadyratio;
    public bool ignoreLocalX;
    public bool ignoreLocalY;

    /// <summary>
    /// Cached in Start; a Refresh before Start throws on this null.
    /// </summary>
    Transform thisTransform;

    void Start()
    {
        thisTransform = gameObject.transform;
    }

    public void Refresh()
    {
        float Scale = GuiUtils.GetScale();
        float ix = GuiUtils.GetIdealX();
        float iy = GuiUtils.GetIdealY();
        float rx = GuiUtils.GetResolutionX();
        float ry = GuiUtils.GetResolutionY();
        float ratio = GuiUtils.GetResolutionAspectInverse();

        // Only the first set flag in the order AdjustPosition, AdjustLocalPosition, AdjustScale,
        // AdjustSpriteSize is applied; e.g. with Scale 2 a world x of 10 becomes 20, and 40 after
        // a second Refresh.
        if (AdjustPosition)
        {
            if (!ignoreLocalX)
                thisTransform.position = new Vector3(thisTransform.position.x * Scale, thisTransform.position.y, thisTransform.position.z);
            if (!ignoreLocalY)
                thisTransform.position = new Vector3(thisTransform.position.x, thisTransform.position.y * Scale, thisTransform.position.z);
        }
        else
            if (AdjustLocalPosition)
            {
                if (!ignoreLocalX)
                    thisTransform.localPosition = new Vector3(thisTransform.localPosition.x * Scale, thisTransform.localPosition.y, thisTransform.localPosition.z);
                // Unlike X, local Y is scaled by the inverse aspect over ipadyratio, not by Scale.
                if (!ignoreLocalY)
                    thisTransform.localPosition = new Vector3(thisTransform.localPosition.x, thisTransform.localPosition.y * ratio / ipadyratio, thisTransform.localPosition.z);
            }
            else
                if (AdjustScale)
                {
                    thisTransform.localScale = new Vector3(thisTransform.localScale.x * Scale, thisTransform.localScale.y * Scale, thisTransform.localScale.z);
                }
                else
                    if (AdjustSpriteSize)
                    {
                        // Reads PackedSprite.Size and writes both axes times Scale, so the object
                        // needs a PackedSprite.
                        thisTransform.GetComponent<PackedSprite>().Size = new Vector2(thisTransform.GetComponent<PackedSprite>().Size.x * Scale, thisTransform.GetComponent<PackedSprite>().Size.y * Scale);
                    }

        if (KeepAspect == true || ScaleGuiTexture == true)
        {
            // On iPhone the branch is chosen by the flags alone: iPadMode with iPadScaleYSquish
            // stretches Y by the ratio, otherwise X is stretched.
            if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                if (iPadMode)
                {
                    if (iPadScaleYSquish)
                    {
                        if (KeepAspect == true)
                            thisTransform.localScale = new Vector3(thisTransform.localScale.x, thisTransform.localScale.y * ratio, thisTransform.localScale.z);
                        // Before scaling, x is shifted by +ix/2 and y by -iy/2: with ix 1024,
                        // Scale 0.5 and x 0, x becomes 512 × 0.5 = 256, and y is also multiplied
                        // by the ratio.
                        if (ScaleGuiTexture == true)
                            GetComponent<GUITexture>().pixelInset = new Rect((GetComponent<GUITexture>().pixelInset.x + (ix * 0.5f)) * Scale, ((GetComponent<GUITexture>().pixelInset.y - (iy * 0.5f)) * Scale) * ratio, (GetComponent<GUITexture>().pixelInset.width) * Scale, (GetComponent<GUITexture>().pixelInset.height) * Scale);
                    }
                    else
                    {
                        if (KeepAspect == true)
                            thisTransform.localScale = new Vector3(thisTransform.localScale.x * ratio, thisTransform.localScale.y, thisTransform.localScale.z);
                        if (ScaleGuiTexture == true)
                            GetComponent<GUITexture>().pixelInset = new Rect((GetComponent<GUITexture>().pixelInset.x + (ix * 0.5f)) * Scale * ratio, (GetComponent<GUITexture>().pixelInset.y - (iy * 0.5f)) * Scale, (GetComponent<GUITexture>().pixelInset.width) * Scale, (GetComponent<GUITexture>().pixelInset.height) * Scale);
                    }
                }
                else
                {
                    if (KeepAspect == true)
                        thisTransform.localScale = new Vector3(thisTransform.localScale.x * ratio, thisTransform.localScale.y, thisTransform.localScale.z);
                    if (ScaleGuiTexture == true)
                        GetComponent<GUITexture>().pixelInset = new Rect((GetComponent<GUITexture>().pixelInset.x + (ix * 0.5f)) * Scale * ratio, (GetComponent<GUITexture>().pixelInset.y - (iy * 0.5f)) * Scale, (GetComponent<GUITexture>().pixelInset.width) * Scale, (GetComponent<GUITexture>().pixelInset.height) * Scale);
                }
            }
            else
            {
                // Elsewhere the screen shape is compared to the ideal: with ideal 1024×768 (0.75)
                // and a 1920×1080 screen (0.5625) the test fails and X is stretched by the inverse
                // aspect; a taller screen instead stretches Y by GetResolutionAspectScaleY.
                if (ry / rx > iy / ix)
                {
                    ratio = GuiUtils.GetResolutionAspectScaleY();
                    if (KeepAspect == true)
                    {
                        thisTransform.localScale = new Vector3(thisTransform.localScale.x, thisTransform.localScale.y * ratio, thisTransform.localScale.z);
                    }
                    if (ScaleGuiTexture == true)
                        GetComponent<GUITexture>().pixelInset = new Rect((GetComponent<GUITexture>().pixelInset.x + (ix * 0.5f)) * Scale, ((GetComponent<GUITexture>().pixelInset.y - (iy * 0.5f)) * Scale) * ratio, (GetComponent<GUITexture>().pixelInset.width) * Scale, (GetComponent<GUITexture>().pixelInset.height) * Scale);
                }
                else
                {
                    if (KeepAspect == true)
                    {
                        thisTransform.localScale = new Vector3(thisTransform.localScale.x * ratio, thisTransform.localScale.y, thisTransform.localScale.z);
                    }
                    if (ScaleGuiTexture == true)
                        GetComponent<GUITexture>().pixelInset = new Rect((GetComponent<GUITexture>().pixelInset.x + (ix * 0.5f)) * Scale * ratio, (GetComponent<GUITexture>().pixelInset.y - (iy * 0.5f)) * Scale, (GetComponent<GUITexture>().pixelInset.width) * Scale, (GetComponent<GUITexture>().pixelInset.height) * Scale);
                }
            }
        }
    }

    void Update()
    {
    }
}
