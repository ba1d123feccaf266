/*
 * String utilities: word counting and a reading-time estimate built on it, camel-casing, a
 * reversal check, repetition, fixed-width chunking, removal of empty query parameters, and private
 * regex helpers that swap markdown or tag pairs for start and end tags.
 */
using System.Globalization;
using System.Text.RegularExpressions;

namespace CodeHelper.Core.Extensions;

public static class StringExtensions
{
    public static int CountMinutesRead(this string str)
    {
        // Integer division at 228 words per minute rounds down, so 500 words gives 2.
        return CountWords(str) / 228;
    }

    public static int CountWords(this string str)
    {
        // A word is a run of letters, digits, underscores or hyphens, so "well-known" counts as
        // one.
        return Regex.Matches(str, @"[\w-]+").Count;
    }

    public static string ToCamelCase(this string text)
    {
        // "hello big world" becomes "HelloBigWorld", then "helloBigWorld"; the text needs at least
        // one character for index 0.
        char[] charArray = CultureInfo.InvariantCulture.TextInfo
            .ToTitleCase(text)
            .Replace(" ", "")
            .ToCharArray();

        charArray[0] = char.ToLower(charArray[0]);

        return new string(charArray);
    }

    public static bool IsPalladium(this string text)
    {
        // Compares the characters with their reverse order, so "level" gives true.
        return text.SequenceEqual(text.Reverse());
    }

    public static string Repeat(this string text, int repeatTimes, string sep = "")
    {
        return string.Join(sep, Enumerable.Repeat(text, repeatTimes));
    }

    public static string[] Split<T>(this string text, int splitAfterXchars, int skipFirst = 0)
    {
        List<string> result = new();

        // Starting at skipFirst drops the leading characters, and the last chunk may be shorter:
        // "abcdefg" with 3 gives "abc", "def", "g".
        for (int i = skipFirst; i < text.Length; i += splitAfterXchars)
        {
            result.Add(text.Substring(i, Math.Min(splitAfterXchars, text.Length - i)));
        }

        return result.ToArray();
    }

    public static string CleanUrl(this string url)
    {
        // Removes a key with an empty value together with its leading ampersand: "a=1&b=&c=2"
        // gives "a=1&c=2".
        return Regex.Replace(url, @"(?:^|&)[a-zA-Z]+=(?=&|$)", "");
    }

    #region Markdown filter

    private static void ReplaceMarkdown(ref string text, string pattern, string startTag, string endTag)
    {
        MatchCollection matches = Regex.Matches(text, pattern);
        foreach (Match match in matches)
        {
            // Matches whose inner text starts or ends with a space are left unchanged.
            if (match.Groups[1].Value.StartsWith(' ') || match.Groups[1].Value.EndsWith(' '))
            {
                continue;
            }

            // Replace swaps every occurrence of the matched text, not only this match.
            text = text.Replace(match.Value, startTag + match.Groups[1].Value.Trim() + endTag);
        }
    }

    private static string GetMarkdownPatternSingleTag(string tag)
    {
        return @"(\" + tag + @"(.*?)[\r\n|\r|\n])(?!(^&gt;).%lt;)";
    }

    private static string GetMarkdownPattern(string tag)
    {
        return @"(" + tag + @"(.*?[\r\n|\r|\n]?.*?[\r\n|\r|\n]?)" + tag + @")(?!^(&gt;)?&lt;)";
    }

    private static string GetPattern(string tag)
    {
        // Group 1 holds the tag's attributes and group 2 its lazily matched content.
        return "<" + tag + @"(.*?)>(.*?)" + "</" + tag + ">";
    }

    #endregion
}
