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

    public static int IndexOf<T>(this T[] array, T item) => Array.IndexOf(array, item);

    /// <summary>The items of the array but the one at the index.</summary>
    public static IEnumerable<T> RemoveAt<T>(this T[] array, int index) => array.Where((_, i) => i != index);
}
