using System.Collections;
using System.ComponentModel.DataAnnotations.Schema;
using System.Reflection;

namespace MELVIFEN;

/// <summary>
/// Which properties of an entity are navigations rather than columns.
/// </summary>
public static class ReflectionExtensions
{
    /// <summary>
    /// True for a navigation of an entity: a property holding another entity, or a collection of
    /// entities.
    /// </summary>
    public static bool IsAssociation(this PropertyInfo property)
    {
        var type = property.PropertyType;

        if (typeof(IEntity).IsAssignableFrom(type))
            return true;

        return type != typeof(string) && typeof(IEnumerable).IsAssignableFrom(type)
            && type.GetInterfaces().Append(type).Any(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>)
                && typeof(IEntity).IsAssignableFrom(i.GetGenericArguments()[0]));
    }

    /// <summary>
    /// True for a navigation, or for a property that is no column of the table ([NotMapped]).
    /// </summary>
    public static bool IsAssociationOrDummy(this PropertyInfo property) =>
        property.IsAssociation() || property.IsDefined(typeof(NotMappedAttribute), inherit: true);
}
