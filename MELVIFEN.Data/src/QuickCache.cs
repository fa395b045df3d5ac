using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;

namespace MELVIFEN;

/// <summary>
/// A lock-free cache: a value is built from its key on first read (two racing threads may both
/// build it, the first stored wins), or added as it is.
/// </summary>
public sealed class QuickCache<TKey, TValue>(Func<TKey, TValue> valueFactory) where TKey : notnull
{
    readonly ConcurrentDictionary<TKey, TValue> _map = new();

    public TValue this[TKey key] => _map.TryGetValue(key, out var value) ? value : _map.GetOrAdd(key, valueFactory);

    public bool TryGetValue(TKey key, [MaybeNullWhen(false)] out TValue value) => _map.TryGetValue(key, out value);

    public bool TryAdd(TKey key, TValue value) => _map.TryAdd(key, value);
}
