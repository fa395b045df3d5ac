using System.Collections;
using System.Collections.Frozen;

namespace MELVIFEN;

/// <summary>
/// A read-only set that keeps the order in which its items were first given; a repeated item
/// keeps its first place.
/// </summary>
[Immutable]
[CollectionBuilder(typeof(FrozenOrderedSet), nameof(FrozenOrderedSet.Create))]
public sealed class FrozenOrderedSet<T> : IReadOnlyList<T>, IReadOnlySet<T>
{
    public static FrozenOrderedSet<T> Empty { get; } = new([]);

    readonly ImmutableArray<T> _items;
    readonly FrozenSet<T> _set;

    public FrozenOrderedSet(IEnumerable<T> items)
    {
        var seen = new HashSet<T>();
        _items = items.Where(seen.Add).ToImmutableArray();
        _set = seen.ToFrozenSet();
    }

    public T this[int index] => _items[index];

    public int Count => _items.Length;

    public bool Contains(T item) => _set.Contains(item);

    public bool IsProperSubsetOf(IEnumerable<T> other) => _set.IsProperSubsetOf(other);

    public bool IsProperSupersetOf(IEnumerable<T> other) => _set.IsProperSupersetOf(other);

    public bool IsSubsetOf(IEnumerable<T> other) => _set.IsSubsetOf(other);

    public bool IsSupersetOf(IEnumerable<T> other) => _set.IsSupersetOf(other);

    public bool Overlaps(IEnumerable<T> other) => _set.Overlaps(other);

    public bool SetEquals(IEnumerable<T> other) => _set.SetEquals(other);

    public ImmutableArray<T>.Enumerator GetEnumerator() => _items.GetEnumerator();

    IEnumerator<T> IEnumerable<T>.GetEnumerator() => ((IEnumerable<T>)_items).GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => ((IEnumerable)_items).GetEnumerator();
}
