/*
 * Small reflection helpers: a default-value test for any type, checks on whether a property's type
 * is enumerable, and lookups of attributes on types, on an object's properties and on enum values.
 */
using System.Reflection;

namespace CodeHelper.Core.Extensions.Reflection;

public static class ReflectionExtensions
{
    public static bool IsNull<T>(this T obj)
    {
        // For reference types this is a null test; for value types it is true for the default, for
        // example 0 for int.
        return EqualityComparer<T>.Default.Equals(obj, default);
    }

    public static bool IsCollection(this PropertyInfo obj)
    {
        return typeof(System.Collections.IEnumerable).IsAssignableFrom(obj.PropertyType);
    }

    public static bool IsCollectionExceptString(this PropertyInfo obj)
    {
        // String implements IEnumerable, so it is excluded here by type name alone.
        return typeof(System.Collections.IEnumerable).IsAssignableFrom(obj.PropertyType) && obj.PropertyType.Name != "String";
    }

    public static TValue? GetAttributeValue<TAttribute, TValue>(
        this Type type,
        Func<TAttribute, TValue> valueSelector)
        where TAttribute : Attribute
    {
        // Inherited attributes count; if several match, only the first one returned is used.
        if (type.GetCustomAttributes(typeof(TAttribute), true).FirstOrDefault() is TAttribute att)
        {
            return valueSelector(att);
        }
        return default;
    }

    public static IEnumerable<PropertyInfo> GetPropertiesWithAttribute<T>(this T obj, Type attribute)
    {
        // Uses the runtime type of obj rather than T and ignores inherited attributes; a null obj
        // throws at GetType.
        return obj.GetType().GetProperties().Where(p => p.IsDefined(attribute, false));
    }

    public static TAttribute? GetAttribute<TAttribute>(this Enum value) where TAttribute : Attribute
    {
        var enumType = value.GetType();
        var name = Enum.GetName(enumType, value);
        // Throws if the field carries more than one matching attribute. Values with no enum name,
        // such as combined flags, give null.
        return name == null ? null : enumType.GetField(name).GetCustomAttributes(false).OfType<TAttribute>().SingleOrDefault();
    }
}
