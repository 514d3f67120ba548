/*
 * Gets the machine region's two-letter code, and a code's English country name, through
 * RegionInfo.
 */
using System.Globalization;

public static class TextUtils
{
    // The machine's region
    public static string GetCountryCode()
    {
        return RegionInfo.CurrentRegion.TwoLetterISORegionName;
    }

    public static string GetCountry(string code)
    {
        return new RegionInfo(code).EnglishName;
    }
}
