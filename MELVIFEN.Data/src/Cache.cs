using System.Collections;
using System.Collections.Concurrent;

namespace MELVIFEN;

/// <summary>
/// A thread-safe cache that builds each value once from its key on first read; Clear forgets
/// every value so that they are built again.
/// </summary>
public sealed class Cache<TKey, TValue>(Func<TKey, TValue> valueFactory) : IEnumerable<KeyValuePair<TKey, TValue>> where TKey : notnull
{
    readonly ConcurrentDictionary<TKey, Lazy<TValue>> _map = new();

    public TValue this[TKey key] => _map.GetOrAdd(key, k => new Lazy<TValue>(() => valueFactory(k))).Value;

    public void Clear() => _map.Clear();

    /// <summary>
    /// Forgets the key's value; false when the cache holds none. A value not yet built is built to be handed back.
    /// </summary>
    public bool TryRemove(TKey key, out TValue value)
    {
        var removed = _map.TryRemove(key, out var lazy);
        value = removed ? lazy!.Value : default!;
        return removed;
    }

    public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator() =>
        _map.Select(kvp => new KeyValuePair<TKey, TValue>(kvp.Key, kvp.Value.Value)).GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
