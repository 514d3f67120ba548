/*
 * A language's full name, icon and string table, which starts empty.
 */
using System.Collections.Generic;

public class Translations
{
    public string LanguageFull;
    public string Icon;
    public Dictionary<string, string> Strings = new Dictionary<string, string>();
}
