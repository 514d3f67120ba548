using System.Collections;
using System.Globalization;
using UnityEngine;

public static class Helper
{
    public static string ToUppercaseWords(string s)
    {
        return CultureInfo.InvariantCulture.TextInfo.ToTitleCase(s);
    }

    // Fills the scene's hype meter
    public static void Hype()
    {
        HypeManager hypeManager = Object.FindObjectOfType<HypeManager>();
        if (hypeManager != null)
            hypeManager.adjustHypeLevel(1);
    }

    // Holds the game while the Game Center view shown after it is up
    public static IEnumerator StuckInTalterioLand()
    {
        float timeScale = Time.timeScale;
        Time.timeScale = 0;
        yield return null;
        Time.timeScale = timeScale;
    }
}
