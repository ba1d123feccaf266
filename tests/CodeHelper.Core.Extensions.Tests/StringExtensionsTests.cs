/*
 * Tests the string extensions for word counts, reading time, casing, reversed-text comparison,
 * repetition, chunking and URL cleanup.
 */
namespace CodeHelper.Core.Extensions.Tests;

public class StringExtensionsTests
{
    [Fact]
    public void CountWords_CountsHyphenatedWordAsOne()
    {
        Assert.Equal(2, "well-known fact".CountWords());
    }

    [Fact]
    public void CountMinutesRead_GivesWholeMinutesAt228WordsPerMinute()
    {
        // 500 words at 228 per minute is about 2.19, which gives 2 whole minutes.
        Assert.Equal(2, "word".Repeat(500, " ").CountMinutesRead());
    }

    [Fact]
    public void ToCamelCase_JoinsWords()
    {
        Assert.Equal("helloWorld", "hello world".ToCamelCase());
    }

    [Fact]
    public void IsPalladium_ComparesReversedTextWithCase()
    {
        Assert.True("abba".IsPalladium());
        // Case matters: "Abba" reversed is "abbA".
        Assert.False("Abba".IsPalladium());
        Assert.False("abc".IsPalladium());
    }

    [Fact]
    public void Repeat_JoinsCopiesWithSeparator()
    {
        Assert.Equal("ab-ab-ab", "ab".Repeat(3, "-"));
    }

    [Fact]
    public void Split_GivesShorterLastPieceAndSkipsFirst()
    {
        Assert.Equal(new[] { "abc", "def", "g" }, "abcdefg".Split<string>(3));
        // An offset of 1 skips "a"; the six remaining characters form two full pieces.
        Assert.Equal(new[] { "bcd", "efg" }, "abcdefg".Split<string>(3, 1));
    }

    [Fact]
    public void CleanUrl_DropsEmptyLetterParameters()
    {
        Assert.Equal("a=1&c=2", "a=1&b=&c=2".CleanUrl());
    }
}
