/*
 * Attaches a string to an enum, property or field; the constructor value replaces the empty
 * default.
 */
namespace CodeHelper.Core.Extensions;

[AttributeUsage(AttributeTargets.Enum | AttributeTargets.Property | AttributeTargets.Field)]
public class StringValueAttribute : Attribute
{
    public string StringValue { get; set; } = "";

    public StringValueAttribute(string stringValue)
    {
        StringValue = stringValue;
    }
}
