namespace MELVIFEN;

public static class EnumerableExtensions
{
    public static bool In<T>(this T value, params ReadOnlySpan<T> values) where T : struct, Enum
    {
        foreach (var v in values)
            if (EqualityComparer<T>.Default.Equals(value, v))
                return true;
        return false;
    }

    public static bool None<T>(this IEnumerable<T> source) => !source.Any();

    /// <summary>Whether no element of the source matches the predicate.</summary>
    public static bool None<T>(this IEnumerable<T> source, Func<T, bool> predicate) => !source.Any(predicate);
    /// <summary>
    /// The items, each after those whose keys the comparer puts before its own (a partial order: 0 for keys it does
    /// not order); items otherwise keep their order, and a cycle is broken at its first item.
    /// </summary>
    public static IEnumerable<T> PartialOrderBy<T, TKey>(this IEnumerable<T> source, Func<T, TKey> keySelector, IComparer<TKey> comparer)
    {
        var left = source.Select(i => (Item: i, Key: keySelector(i))).ToList();
        while (left.Count != 0)
        {
            var k = Math.Max(0, left.FindIndex(i => !left.Any(o => comparer.Compare(o.Key, i.Key) < 0)));
            yield return left[k].Item;
            left.RemoveAt(k);
        }
    }

    public static int IndexOf<T>(this T[] array, T item) => Array.IndexOf(array, item);

    /// <summary>The index of the first item that matches, -1 when none does.</summary>
    public static int IndexOf<T>(this IEnumerable<T> source, Func<T, bool> predicate) => source.Select((item, i) => (item, i)).FirstOrDefault(p => predicate(p.item), (default!, -1)).i;

    /// <summary>The items of the array but the one at the index.</summary>
    public static IEnumerable<T> RemoveAt<T>(this T[] array, int index) => array.Where((_, i) => i != index);

    /// <summary>True when no two items are equal.</summary>
    public static bool AreAllDistinct<T>(this IEnumerable<T> source)
    {
        var seen = new HashSet<T>();
        return source.All(seen.Add);
    }

    /// <summary>True when each item is at least the one before it.</summary>
    public static bool IsOrdered<T>(this IEnumerable<T> source) where T : IComparable<T> =>
        source.Zip(source.Skip(1)).All(p => p.First.CompareTo(p.Second) <= 0);

    /// <summary>Removes the items that match; returns how many it removed.</summary>
    public static int RemoveAll<T>(this ICollection<T> source, Func<T, bool> match)
    {
        var removed = source.Where(match).ToList();
        foreach (var item in removed)
            source.Remove(item);
        return removed.Count;
    }

    /// <summary>Runs the action on each item.</summary>
    public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
    {
        foreach (var item in source)
            action(item);
    }

    /// <summary>Adds the items to the bag.</summary>
    public static void AddRange<T>(this System.Collections.Concurrent.ConcurrentBag<T> bag, IEnumerable<T> items)
    {
        foreach (var item in items)
            bag.Add(item);
    }
}
