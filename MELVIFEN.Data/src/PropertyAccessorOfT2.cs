using System.Collections.Frozen;
using System.Reflection;

namespace MELVIFEN;

/// <summary>Reads the public instance properties of T that hold a TValue, by their names.</summary>
public static class PropertyAccessor<T, TValue>
{
    /// <summary>The getter of each property of T of type TValue, by the property's name.</summary>
    public static FrozenDictionary<string, Func<T, TValue>> Getters { get; } =
        typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.PropertyType == typeof(TValue) && p.GetIndexParameters().Length == 0)
            .ToFrozenDictionary(p => p.Name, p => (Func<T, TValue>)(obj => (TValue)p.GetValue(obj)!));
}
