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
}
