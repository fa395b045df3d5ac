using System.Reflection;

namespace MELVIFEN;

public static class TypeExtensions
{
    /// <summary>The public instance properties, indexers left out.</summary>
    public static IEnumerable<PropertyInfo> GetInstanceProperties(this Type type) =>
        type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0);

    /// <summary>
    /// The public instance property of that name; when a derived class hides it with its own, the
    /// most derived one (where GetProperty would throw an ambiguous match). Throws when none.
    /// </summary>
    public static PropertyInfo GetPropertySafe(this Type type, string name) =>
        type.GetInstanceProperties().Where(p => p.Name == name).OrderByDescending(p => Depth(p.DeclaringType)).FirstOrDefault()
        ?? throw new ArgumentException($"{type.Name} has no property {name}", nameof(name));

    /// <summary>The types of the assembly that load; those that fail to load are left out.</summary>
    public static IEnumerable<Type> GetLoadableTypes(this Assembly assembly)
    {
        try
        {
            return assembly.GetTypes();
        }
        catch (ReflectionTypeLoadException ex)
        {
            return ex.Types.Where(t => t is not null)!;
        }
    }

    static int Depth(Type? type)
    {
        int depth = 0;
        for (; type is not null; type = type.BaseType)
            depth++;
        return depth;
    }
}
