/*
 * Tests the enum extensions for descriptions and translated name lists, using the enums below,
 * whose attributes supply description text, string values and translation keys.
 */
using System.ComponentModel;

namespace CodeHelper.Core.Extensions.Tests;

public enum Fruit
{
    [Description("Red apple")]
    [StringValue("apl")]
    Apple,
    Pear
}

[Flags]
public enum Access
{
    Read = 1,
    Write = 2
}

internal enum Color
{
    [Translation("k_green")]
    Green,
    Blue,
    /// <summary>
    /// An empty key, so Red falls back to its name.
    /// </summary>
    [Translation("")]
    Red,
    [Translation("k_lime")]
    Lime
}

public class EnumExtenionsTests
{
    [Fact]
    public void Description_GivesDescriptionText()
    {
        Assert.Equal("Red apple", Fruit.Apple.Description());
    }

    [Fact]
    public void Description_FallsBackToNameAndGivesCombinedFlagsAsIs()
    {
        Assert.Equal("Pear", Fruit.Pear.Description());
        Assert.Equal("Read, Write", (Access.Read | Access.Write).Description());
    }

    [Fact]
    public void GetTranslatedList_TranslatesKeyedMembersAndFallsBackToName()
    {
        Dictionary<string, string> resources = new() { ["k_green"] = "Grün", ["k_lime"] = "Grün" };

        // Green and Lime share one translation, which appears once; Blue has no key and keeps its
        // name.
        Assert.Equal(new[] { "Grün", "Blue", "Red" }, Color.Blue.GetTranslatedList(resources));
    }
}
