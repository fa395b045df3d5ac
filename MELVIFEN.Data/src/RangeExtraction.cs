namespace MELVIFEN;

/// <summary>
/// Writes a set of integer keys as a short SQL condition: each run of three or more consecutive
/// values as a BETWEEN, the other values in one IN list.
/// </summary>
public static class RangeExtraction
{
    /// <summary>
    /// For example 3, 4, 5 and 9 on Id give ([Id] BETWEEN 3 AND 5 OR [Id] IN (9)).
    /// </summary>
    public static string ToSqlQuery(int[] values, string columnName)
    {
        var sorted = values.Distinct().Order().ToArray();
        var conditions = new List<string>();
        var singles = new List<int>();

        for (int start = 0, end; start < sorted.Length; start = end + 1)
        {
            end = start;
            while (end + 1 < sorted.Length && sorted[end + 1] == sorted[end] + 1)
                end++;

            if (end - start >= 2)
                conditions.Add($"[{columnName}] BETWEEN {sorted[start]} AND {sorted[end]}");
            else
                singles.AddRange(sorted[start..(end + 1)]);
        }

        if (singles.Count > 0)
            conditions.Add($"[{columnName}] IN ({string.Join(", ", singles)})");

        return "(" + string.Join(" OR ", conditions) + ")";
    }
}
