using System.Collections.Concurrent;
using System.Reflection;

namespace MELVIFEN;

/// <summary>Reads, writes and copies one public instance property of T by its name, or of a property's value by a
/// dotted name ("A.B" is B of A; null when A is null).</summary>
public sealed class PropertyAccessor<T>
{
    static readonly ConcurrentDictionary<string, PropertyAccessor<T>> _accessors = new(StringComparer.Ordinal);

    PropertyAccessor(string name, PropertyInfo[] path)
    {
        var (info, owners) = (path[^1], path[..^1]);
        PropertyName = name;
        PropertyType = info.PropertyType;
        object? GetOwner(T obj) => owners.Aggregate((object?)obj, (o, p) => o is null ? null : p.GetValue(o));
        GetObject = obj => GetOwner(obj) is { } owner ? info.GetValue(owner) : null;
        SetObject = (obj, value) => info.SetValue(GetOwner(obj), value);
    }

    public string PropertyName { get; }

    public Type PropertyType { get; }

    public Func<T, object?> GetObject { get; }

    public Action<T, object?> SetObject { get; }

    /// <summary>Copies the property's value from one item to another.</summary>
    public void Copy(T from, T to) => SetObject(to, GetObject(from));

    /// <summary>The accessor of the named property; throws when T (or, for a dotted name, a property's type) has no
    /// such property.</summary>
    public static PropertyAccessor<T> GetPropertyAccessor(string name) => _accessors.GetOrAdd(name, n =>
    {
        var (path, type) = (new List<PropertyInfo>(), typeof(T));
        foreach (var part in n.Split('.'))
        {
            path.Add(type.GetProperty(part, BindingFlags.Public | BindingFlags.Instance) ?? throw new ArgumentException($"{type.Name} has no property {part}", nameof(name)));
            type = path[^1].PropertyType;
        }
        return new(n, [.. path]);
    });

    public static IEnumerable<PropertyAccessor<T>> GetAllProperties(Func<PropertyInfo, bool> predicate) =>
        typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(predicate).Select(pi => GetPropertyAccessor(pi.Name));

    public override string ToString() => PropertyName;
}
