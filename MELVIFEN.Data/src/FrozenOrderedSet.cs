namespace MELVIFEN;

public static class FrozenOrderedSet
{
    public static FrozenOrderedSet<T> Create<T>(params ReadOnlySpan<T> items) => new(items.ToArray());

    public static FrozenOrderedSet<T> Create<T>(IEnumerable<T> items) => new(items);

    public static FrozenOrderedSet<T> ToFrozenOrderedSet<T>(this IEnumerable<T> items) => new(items);
}
