namespace MELVIFEN;

public static class ListExtensions
{
    /// <summary>
    /// Removes the items at the given indexes, each index read in the list as it was before.
    /// </summary>
    public static void Remove<T>(this List<T> list, IEnumerable<int> indexes)
    {
        foreach (var index in indexes.Distinct().OrderDescending())
            list.RemoveAt(index);
    }
}
