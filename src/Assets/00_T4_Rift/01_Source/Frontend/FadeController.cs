/*
 * Fades the object's PackedSprite alpha from its current value to 1 (FadeOn) or 0 (FadeOff) over
 * half a second; each call stops a running fade first, and the last step sets the exact target.
 */
using System.Collections;
using UnityEngine;

public class FadeController : MonoBehaviour
{
    public void FadeOn()
    {
        StopAllCoroutines();
        StartCoroutine(Fade(1));
    }

    public void FadeOff()
    {
        StopAllCoroutines();
        StartCoroutine(Fade(0));
    }

    IEnumerator Fade(float alpha)
    {
        PackedSprite sprite = GetComponent<PackedSprite>();
        float from = sprite.color.a;
        for (float t = 0; t < 0.5f; t += Time.deltaTime)
        {
            sprite.color = new Color(sprite.color.r, sprite.color.g, sprite.color.b, Mathf.Lerp(from, alpha, t / 0.5f));
            yield return null;
        }
        sprite.color = new Color(sprite.color.r, sprite.color.g, sprite.color.b, alpha);
    }
}
