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

    // Reads the translation text: a row of languages, a row of icons, then a row a key
    public static void Init()
    {
        TranslationsList = new List<Translations>();
        string[] rows = ((TextAsset)Resources.Load("Translations")).text.Replace("\r", "").Split('\n');
        string[] languages = rows[0].Split('\t');
        string[] icons = rows[1].Split('\t');
        // Column 0 holds the keys, so language column i is stored at index i - 1.
        for (int i = 1; i < languages.Length; i++)
            TranslationsList.Add(new Translations() { LanguageFull = languages[i], Icon = icons[i] });
        for (int r = 2; r < rows.Length; r++)
        {
            string[] cells = rows[r].Split('\t');
            // A row with fewer cells leaves later languages without that key, and Translate then
            // returns the key. A repeated key keeps the later row.
            for (int i = 1; i < cells.Length && i < languages.Length; i++)
                TranslationsList[i - 1].Strings[cells[0]] = cells[i];
        }
        InitDone = true;
    }

    // The key in the saved language, or the key itself where that has no string
    public static string Translate(string key)
    {
        if (!InitDone)
            Init();
        // The saved int is cast straight to Languages, and 0 means English.
        Languages language = (Languages)PlayerPrefs.GetInt("Language", 0);
        string s;
        foreach (Translations T in TranslationsList)
            if (System.Enum.Parse(typeof(Languages), T.LanguageFull, true).Equals(language) && T.Strings.TryGetValue(key, out s))
                return s;
        return key;
    }
}
