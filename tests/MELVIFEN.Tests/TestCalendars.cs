using MELVIFEN;

namespace MELVIFEN.Tests;

/// <summary>
/// The static data of the named calendars the tests use, handed to Calendar as the data
/// provider would hand it (first table, first column: the holiday dates).
/// </summary>
static class TestCalendars
{
    static readonly Dictionary<string, DateTime[]> _holidays = new(StringComparer.OrdinalIgnoreCase)
    {
        ["BRBD"] = [new(2024, 1, 1), new(2024, 2, 12), new(2024, 2, 13)],
        ["TARGET"] = [new(2024, 3, 29), new(2024, 4, 1), new(2024, 5, 1), new(2024, 12, 25), new(2024, 12, 26)],
    };

    public static void Install() => Calendar.StaticDataSource = name =>
        _holidays.TryGetValue(name, out var dates)
            ? new ImmutableDataSet([new ImmutableDataTable(name, ["Date"], [typeof(DateTime)], dates.Select(d => new object[] { d }))])
            : null;
}
