/*
 * Runs a console demo of the extension methods, one printout per call, against the Size enum and
 * Shirt class declared below, whose Description and StringValue attributes give the lookups their
 * text.
 */
using System.ComponentModel;
using CodeHelper.Core.Extensions;
using CodeHelper.Core.Extensions.Reflection;

Console.WriteLine(Size.Small.Description());
// Prints True: zero is the int default, and a value type's default counts as null.
Console.WriteLine(0.IsNull());
var name = typeof(Shirt).GetProperty("Name")!;
// Prints "True False": string counts as a collection unless the ExceptString form is used.
Console.WriteLine(name.IsCollection() + " " + name.IsCollectionExceptString());
Console.WriteLine(typeof(Shirt).GetAttributeValue<DescriptionAttribute, string>(a => a.Description));
Console.WriteLine(string.Join(",", new Shirt().GetPropertiesWithAttribute(typeof(StringValueAttribute)).Select(p => p.Name)));
Console.WriteLine(Size.Small.GetAttribute<StringValueAttribute>()?.StringValue);
var text = "a well-known fact";
Console.WriteLine(text.CountWords() + " words, " + text.CountMinutesRead() + " minutes");
Console.WriteLine("hello world".ToCamelCase());
Console.WriteLine("abba".IsPalladium());
Console.WriteLine("ab".Repeat(3, "-"));
Console.WriteLine(string.Join(",", "abcdefg".Split<string>(3)));
Console.WriteLine("a=1&b=&c=2".CleanUrl());

enum Size
{
    [Description("Small size")]
    [StringValue("S")]
    Small,
    Large
}

[Description("A shirt")]
class Shirt
{
    [StringValue("name")]
    public string Name { get; set; } = "";
}
