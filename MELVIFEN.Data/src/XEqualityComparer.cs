namespace MELVIFEN;

/// <summary>
/// Tells items apart by a key taken from each.
/// </summary>
public sealed class XEqualityComparer<T> : IEqualityComparer<T>
{
    readonly Func<T, object?> _key;

    XEqualityComparer(Func<T, object?> key) => _key = key;

    /// <summary>
    /// Items equal when their keys are.
    /// </summary>
    public static XEqualityComparer<T> By<TKey>(Func<T, TKey> key) => new(t => key(t));

    public bool Equals(T? x, T? y) => ReferenceEquals(x, y) || x is not null && y is not null && object.Equals(_key(x), _key(y));

    public int GetHashCode(T obj) => _key(obj)?.GetHashCode() ?? 0;
}
