/*
 * Memoizes results of a key-to-value factory in a concurrent dictionary that stores a MyLazy
 * wrapper per key rather than the value itself. GetValue and the indexer add a wrapper on first
 * lookup and read its Value, while ContainsKey and TryGetValue only consult keys already present.
 * Enumeration, Values and TryGetValue read the stored wrappers' values.
 */
namespace MELVIFEN;

using System.Collections;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

[DebuggerDisplay("Count = {Count}")]
[DebuggerTypeProxy(typeof(DictionaryDebugView<,>))]
[Immutable(nameof(_map))]
public sealed class ImmutableCache<TKey, TValue> : IReadOnlyDictionary<TKey, TValue> where TKey : notnull
{
    public ImmutableCache(Func<TKey, TValue> valueFactory)
    {
        _valueFactory = valueFactory;
        _lazyValueFactory = key => new MyLazy<TValue>(() => _valueFactory(key));
        // String keys are compared ordinally, so "a" and "A" become separate entries; other key
        // types use the dictionary's default comparer.
        if (typeof(TKey) == typeof(string))
        {
            _map = new ConcurrentDictionary<TKey, MyLazy<TValue>>((IEqualityComparer<TKey>)StringComparer.Ordinal);
        }
        else
        {
            _map = new ConcurrentDictionary<TKey, MyLazy<TValue>>();
        }
    }
    [ExcludeFromCodeCoverage]
    public ImmutableCache(Func<TKey, TValue> valueFactory, IEqualityComparer<TKey> equalityComparer)
    {
        _valueFactory = valueFactory;
        _lazyValueFactory = key => new MyLazy<TValue>(() => _valueFactory(key));
        _map = new ConcurrentDictionary<TKey, MyLazy<TValue>>(equalityComparer);
    }
    public ImmutableCache(
        Func<TKey, TValue> valueFactory,
        Dictionary<TKey, TValue> initialValues)



        : this(valueFactory)
    {

        // Seeded entries return the given value, so the factory is never called for these keys.
        foreach (var kvp in initialValues)
        {
            _map[kvp.Key] = new MyLazy<TValue>(() => kvp.Value);
        }

    }
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    [DebuggerStepThrough]
    public TValue GetValue(TKey key) => _map.GetOrAdd(key, _lazyValueFactory).Value;
    public TValue this[TKey key] => GetValue(key);
    public ICollection<TKey> Keys => _map.Keys;
    public int Count => _map.Count;
    /// <summary>
    /// Builds a list by reading every stored value; an entry whose Value throws contributes default
    /// instead.
    /// </summary>
    public ICollection<TValue> Values => _map.Values.Select(v => { try { return v.Value; } catch { return default!; } }).ToList();
    [ExcludeFromCodeCoverage]
    IEnumerable<TKey> IReadOnlyDictionary<TKey, TValue>.Keys => Keys;
    [ExcludeFromCodeCoverage]
    IEnumerable<TValue> IReadOnlyDictionary<TKey, TValue>.Values => Values;
    [ExcludeFromCodeCoverage]
    public override string ToString() => $"Count: {Count}";
    public bool ContainsKey(TKey key) => _map.ContainsKey(key);
    /// <summary>
    /// Unlike the indexer, a missing key is not added and the factory is not called.
    /// </summary>
    public bool TryGetValue(TKey key, [NotNullWhen(true)] out TValue value)
    {
        if (_map.TryGetValue(key, out MyLazy<TValue>? lazyValue))
        {
            value = lazyValue.Value;
            return true;
        }
        value = default!;
        return false;
    }
    /// <summary>
    /// Reads each value as it goes; unlike Values, an exception from a wrapper propagates to the
    /// caller.
    /// </summary>
    public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        => _map.Select(p => new KeyValuePair<TKey, TValue>(p.Key, p.Value.Value)).GetEnumerator();
    IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    /// <summary>
    /// Shared instance whose factory throws InvalidOperationException, so any lookup of an absent
    /// key fails.
    /// </summary>
    public static ImmutableCache<TKey, TValue> Empty { get; } = new ImmutableCache<TKey, TValue>(key =>
    {
        throw new InvalidOperationException("This cache should not be used");
    });
    private readonly Func<TKey, TValue> _valueFactory;
    private readonly Func<TKey, MyLazy<TValue>> _lazyValueFactory;
    private readonly ConcurrentDictionary<TKey, MyLazy<TValue>> _map;
}
