/*
 * Holds a resource key for an enum, property or field; GetTranslatedList reads it from enum
 * members.
 */
namespace CodeHelper.Core.Extensions;

[AttributeUsage(AttributeTargets.Enum | AttributeTargets.Property | AttributeTargets.Field)]
internal class TranslationAttribute : Attribute
{
    public string ResourceKey { get; set; } = "";

    public TranslationAttribute(string key)
    {
        ResourceKey = key;
    }
}
