/*
 * Reads enum member metadata by reflection. One method turns a single value into its description
 * text. The other builds display strings for every member of the value's enum type, looking each
 * up in a resource object by its translation key and falling back to the member name.
 */
using System.ComponentModel;
using System.Reflection;

namespace CodeHelper.Core.Extensions;

public static class EnumExtenions
{
    public static string Description(this Enum enumValue)
    {
        string output = enumValue.ToString();

        // An enum's public static members are its named values, so a value with no name, such as
        // combined flags, finds nothing and keeps its ToString text.
        MemberInfo info = enumValue.GetType()
                                          .GetMembers(BindingFlags.Public | BindingFlags.Static)
                                          .FirstOrDefault(p => p.GetCustomAttribute(typeof(DescriptionAttribute)) != null
                                                                  && p.Name == enumValue.ToString());

        if (info != null && info.IsDefined(typeof(DescriptionAttribute)))
            output = ((DescriptionAttribute)info.GetCustomAttribute(typeof(DescriptionAttribute))).Description ?? enumValue.ToString();

        return output;
    }

    internal static IEnumerable<string> GetTranslatedList(this Enum enumValue, dynamic resources)
    {
        // The HashSet drops duplicates, so two members that translate to the same text give one
        // entry; enumValue only supplies the type.
        HashSet<string> list = new();
        List<MemberInfo> fields = enumValue
           .GetType()
           .GetMembers(BindingFlags.Public | BindingFlags.Static)
           .ToList();

        if (fields != null)
        {
            foreach (MemberInfo p in fields)
            {
                string output = "";
                string key = ((TranslationAttribute)p.GetCustomAttribute(typeof(TranslationAttribute)))?.ResourceKey ?? "";
                // resources is dynamic, so this indexer is bound at run time.
                if (key != "")
                    output = resources[key];
                // A missing key or an empty lookup result both fall back to the member name.
                if (string.IsNullOrEmpty(output))
                    output = p.Name;
                list.Add(output);
            }
        }

        return list;
    }
}
