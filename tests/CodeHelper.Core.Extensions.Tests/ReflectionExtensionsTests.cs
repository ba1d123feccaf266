/*
 * Tests the reflection extensions: null checks, collection detection on properties, and attribute
 * lookups on types, properties and enum members. Base carries a Description attribute that Derived
 * inherits, and Derived's three properties give one attributed string, one list and one plain int.
 */
using System.ComponentModel;
using CodeHelper.Core.Extensions.Reflection;

namespace CodeHelper.Core.Extensions.Tests;

[Description("base")]
public class Base
{
}

public class Derived : Base
{
    [StringValue("n")]
    public string Name { get; set; } = "";

    public List<int> Numbers { get; set; } = new();

    public int Count { get; set; }
}

public class ReflectionExtensionsTests
{
    [Fact]
    public void IsNull_TrueForNullAndValueTypeDefault()
    {
        Assert.True(((string?)null).IsNull());
        // Zero is the int default, so it counts as null; 1 does not.
        Assert.True(0.IsNull());
        Assert.False(1.IsNull());
        Assert.False("x".IsNull());
    }

    [Fact]
    public void IsCollection_CountsStringOnlyWithoutExceptString()
    {
        Assert.True(typeof(Derived).GetProperty("Numbers")!.IsCollectionExceptString());
        // String counts as a collection for IsCollection but not for the ExceptString form.
        Assert.True(typeof(Derived).GetProperty("Name")!.IsCollection());
        Assert.False(typeof(Derived).GetProperty("Name")!.IsCollectionExceptString());
        Assert.False(typeof(Derived).GetProperty("Count")!.IsCollection());
    }

    [Fact]
    public void GetAttributeValue_FindsInheritedAttributeElseDefault()
    {
        Assert.Equal("base", typeof(Derived).GetAttributeValue<DescriptionAttribute, string>(a => a.Description));
        // Object has no Description attribute, so the string result is its default, null.
        Assert.Null(typeof(object).GetAttributeValue<DescriptionAttribute, string>(a => a.Description));
    }

    [Fact]
    public void GetPropertiesWithAttribute_ReadsRuntimeType()
    {
        // Declared as object, so the lookup must read the runtime type to find Derived's Name.
        object obj = new Derived();

        Assert.Equal(new[] { "Name" }, obj.GetPropertiesWithAttribute(typeof(StringValueAttribute)).Select(p => p.Name));
    }

    [Fact]
    public void GetAttribute_GivesMemberAttributeElseNull()
    {
        Assert.Equal("apl", Fruit.Apple.GetAttribute<StringValueAttribute>()!.StringValue);
        Assert.Null(Fruit.Pear.GetAttribute<StringValueAttribute>());
        // A combined flags value matches no single member, so no attribute is found.
        Assert.Null((Access.Read | Access.Write).GetAttribute<StringValueAttribute>());
    }
}
