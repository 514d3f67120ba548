using System.Collections.Generic;
using UnityEngine;

public class Translation
{
    public enum Languages
    {
        English, French, German, Italian, Spanish, Portuguese, Chinese, Japanese
    }

    public static bool InitDone;
    public static List<Translations> TranslationsList = null;

    public static void Init()
    {

    }
}
