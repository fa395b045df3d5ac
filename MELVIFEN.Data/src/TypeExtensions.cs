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
        type.TryGetPropertySafe(name) ?? throw new ArgumentException($"{type.Name} has no property {name}", nameof(name));

    /// <summary>
    /// As GetPropertySafe, but null when the type has no public instance property of that name.
    /// </summary>
    public static PropertyInfo? TryGetPropertySafe(this Type type, string name) =>
        type.GetInstanceProperties().Where(p => p.Name == name).OrderByDescending(p => Depth(p.DeclaringType)).FirstOrDefault();

    /// <summary>The enum type, when the type is an enum or a Nullable of one; null otherwise.</summary>
    public static Type? IsEnumOrNullableEnum(this Type type) =>
        (Nullable.GetUnderlyingType(type) ?? type) is { IsEnum: true } e ? e : null;

    /// <summary>The type that a Nullable wraps, or the type itself.</summary>
    public static Type GetNonNullableType(this Type type) => Nullable.GetUnderlyingType(type) ?? type;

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

    /// <summary>
    /// Whether the type is a number (an integer, float, double or decimal); with includeNullable, also a Nullable of one.
    /// </summary>
    public static bool IsNumeric(this Type type, bool includeNullable = false)
    {
        if (includeNullable)
            type = Nullable.GetUnderlyingType(type) ?? type;
        return Type.GetTypeCode(type) is TypeCode.SByte or TypeCode.Byte or TypeCode.Int16 or TypeCode.UInt16 or TypeCode.Int32
            or TypeCode.UInt32 or TypeCode.Int64 or TypeCode.UInt64 or TypeCode.Single or TypeCode.Double or TypeCode.Decimal
            && !type.IsEnum;
    }

    /// <summary>
    /// Whether a value of the type can be read back from its text: the type (with includeNullable,
    /// or the type that a Nullable wraps) has a public static Parse(string) giving the type.
    /// </summary>
    public static bool IsParseable(this Type type, bool includeNullable = false)
    {
        if (includeNullable)
            type = Nullable.GetUnderlyingType(type) ?? type;
        var parse = type.GetMethod("Parse", BindingFlags.Public | BindingFlags.Static, [typeof(string)]);
        return parse is not null && type.IsAssignableFrom(parse.ReturnType);
    }

    /// <summary>
    /// Whether the type is a record (class or struct): the compiler gives records their PrintMembers.
    /// </summary>
    public static bool IsRecord(this Type type) =>
        type.GetMethod("PrintMembers", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, [typeof(System.Text.StringBuilder)])
            ?.IsDefined(typeof(CompilerGeneratedAttribute), false) == true;

    static int Depth(Type? type)
    {
        int depth = 0;
        for (; type is not null; type = type.BaseType)
            depth++;
        return depth;
    }
}
