using System.Collections.Concurrent;
using System.Reflection;

namespace MELVIFEN;

/// <summary>Reads, writes and copies one public instance property of T by its name.</summary>
public sealed class PropertyAccessor<T>
{
    static readonly ConcurrentDictionary<string, PropertyAccessor<T>> _accessors = new(StringComparer.Ordinal);

    PropertyAccessor(PropertyInfo info)
    {
        PropertyName = info.Name;
        PropertyType = info.PropertyType;
        GetObject = obj => info.GetValue(obj);
        SetObject = (obj, value) => info.SetValue(obj, value);
    }

    public string PropertyName { get; }

    public Type PropertyType { get; }

    public Func<T, object?> GetObject { get; }

    public Action<T, object?> SetObject { get; }

    /// <summary>Copies the property's value from one item to another.</summary>
    public void Copy(T from, T to) => SetObject(to, GetObject(from));

    /// <summary>The accessor of the named property; throws when T has no such property.</summary>
    public static PropertyAccessor<T> GetPropertyAccessor(string name) =>
        _accessors.GetOrAdd(name, n => new(typeof(T).GetProperty(n, BindingFlags.Public | BindingFlags.Instance)
            ?? throw new ArgumentException($"{typeof(T).Name} has no property {n}", nameof(name))));

    public static IEnumerable<PropertyAccessor<T>> GetAllProperties(Func<PropertyInfo, bool> predicate) =>
        typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(predicate).Select(pi => GetPropertyAccessor(pi.Name));

    public override string ToString() => PropertyName;
}
