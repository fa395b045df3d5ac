namespace MELVIFEN.ViewModels;

/// <summary>
/// Runs a loop's bodies on the thread pool, one per index or item, and returns when all are done.
/// </summary>
public static class ParallelOrNot
{
    /// <summary>
    /// Runs body for each index from fromInclusive to toExclusive.
    /// </summary>
    public static void For(int fromInclusive, int toExclusive, Action<int> body) => Parallel.For(fromInclusive, toExclusive, body);

    /// <summary>
    /// Runs body for each item.
    /// </summary>
    public static void ForEach<T>(IEnumerable<T> items, Action<T> body) => Parallel.ForEach(items, body);
}
