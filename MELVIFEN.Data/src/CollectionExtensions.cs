namespace MELVIFEN;

public static class CollectionExtensions
{
    /// <summary>The first item; throws with the given message when there is none.</summary>
    public static T FirstOrException<T>(this IEnumerable<T> source, string message)
    {
        foreach (var item in source)
            return item;
        throw new InvalidOperationException(message);
    }

    /// <summary>A copy of the array, that changes to either leave the other as it is.</summary>
    public static T[] Copy<T>(this T[] source) => (T[])source.Clone();

    /// <summary>The value of the key, or defaultValue when the dictionary does not hold it.</summary>
    public static V GetOrDefault<K, V>(this IReadOnlyDictionary<K, V> source, K key, V defaultValue = default!) =>
        source.GetValueOrDefault(key, defaultValue);

    /// <summary>An immutable copy of the dictionary, for fast look-ups.</summary>
    public static System.Collections.Frozen.FrozenDictionary<K, V> Freeze<K, V>(this Dictionary<K, V> source) where K : notnull
        => System.Collections.Frozen.FrozenDictionary.ToFrozenDictionary(source, source.Comparer);

    public static R[] SelectToArray<T, R>(this IReadOnlyCollection<T> source, Func<T, R> selector)
    {
        var result = new R[source.Count];
        int i = 0;
        foreach (var item in source)
            result[i++] = selector(item);
        return result;
    }

    /// <summary>Whether both lists hold the same items as many times each, in any order.</summary>
    public static bool ScrambledEquals<T>(this List<T> list, List<T> other, IEqualityComparer<T>? comparer = null)
    {
        if (list.Count != other.Count)
            return false;
        var counts = new Dictionary<T, int>(comparer ?? EqualityComparer<T>.Default);
        int nulls = 0;
        foreach (var item in list)
        {
            if (item is null) nulls++;
            else counts[item] = counts.GetValueOrDefault(item) + 1;
        }
        foreach (var item in other)
        {
            if (item is null) { if (--nulls < 0) return false; }
            else if (!counts.TryGetValue(item, out var n) || n == 0) return false;
            else counts[item] = n - 1;
        }
        return true;
    }

    /// <summary>The sum of the values, wrapping around on overflow (an order-free hash).</summary>
    public static int SumUnchecked<T>(this IEnumerable<T> source, Func<T, int> selector)
    {
        int sum = 0;
        foreach (var item in source)
            sum = unchecked(sum + selector(item));
        return sum;
    }
}
