using System.ComponentModel;
using CodeHelper.Core.Extensions;
using CodeHelper.Core.Extensions.Reflection;

Console.WriteLine(Size.Small.Description());
Console.WriteLine(0.IsNull());
Console.WriteLine(typeof(Shirt).GetProperty("Name")!.IsCollection() + " " + typeof(Shirt).GetProperty("Name")!.IsCollectionExceptString());
Console.WriteLine(typeof(Shirt).GetAttributeValue<DescriptionAttribute, string>(a => a.Description));
Console.WriteLine(string.Join(",", new Shirt().GetPropertiesWithAttribute(typeof(StringValueAttribute)).Select(p => p.Name)));
Console.WriteLine(Size.Small.GetAttribute<StringValueAttribute>()?.StringValue);
Console.WriteLine("a well-known fact".CountWords() + " words, " + "a well-known fact".CountMinutesRead() + " minutes");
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
