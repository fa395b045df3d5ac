using System.Collections.Concurrent;
using System.Collections.Frozen;
using System.Globalization;

namespace MELVIFEN;

/// <summary>
/// A holiday calendar. NONE has no holiday at all, WE only the weekends. A named calendar (TARGET,
/// BRBD, JPTO, ...) is the weekends plus the dates of its static data (eStaticDataType.Calendar,
/// first column of the first table), read once through StaticDataSource. Names joined by '+'
/// make the union of those calendars.
/// </summary>
[Immutable]
public sealed class Calendar : IEquatable<Calendar>
{
    /// <summary>
    /// Reads the static data of a named calendar: by default from the program's data provider. A
    /// name it does not know gives null or throws.
    /// </summary>
    public static Func<string, ImmutableDataSet?>? StaticDataSource { get; set; } =
        name => DataProvider.Provider?.GetStaticData(eStaticDataType.Calendar, name);

    static readonly ConcurrentDictionary<string, Calendar> _named = new(StringComparer.OrdinalIgnoreCase);

    public static Calendar NONE { get; } = new("NONE", false, FrozenSet<DateTime>.Empty);
    public static Calendar WE { get; } = new("WE", true, FrozenSet<DateTime>.Empty);
    public static Calendar BRBD => Get(nameof(BRBD));
    public static Calendar JPTO => Get(nameof(JPTO));

    public string Name { get; }
    readonly bool _weekends;
    readonly FrozenSet<DateTime> _holidays;

    Calendar(string name, bool weekends, FrozenSet<DateTime> holidays)
    {
        Name = name;
        _weekends = weekends;
        _holidays = holidays;
    }

    /// <summary>The calendar of that name; throws when it is unknown.</summary>
    public static Calendar Get(string name) =>
        TryParse(name) ?? throw new ArgumentException($"Unknown calendar '{name}'", nameof(name));

    /// <summary>The calendar of that name, or null when the name is empty or unknown.</summary>
    public static Calendar? TryParse(string? name)
    {
        if (string.IsNullOrWhiteSpace(name))
            return null;
        name = name.Trim();
        if (name.Equals(NONE.Name, StringComparison.OrdinalIgnoreCase))
            return NONE;
        if (name.Equals(WE.Name, StringComparison.OrdinalIgnoreCase))
            return WE;
        if (_named.TryGetValue(name, out var cal))
            return cal;
        if (name.Contains('+'))
        {
            var parts = name.Split('+').Select(TryParse).ToArray();
            return parts.Any(p => p is null) ? null : parts.Aggregate((a, b) => Union(a!, b!));
        }
        var ds = StaticDataSource?.Invoke(name);
        if (ds is null || ds.Tables.Length == 0)
            return null;
        var holidays = ds.Tables[0].Rows.Select(r => ToDate(r[0])).ToFrozenSet();
        return _named.GetOrAdd(name, n => new Calendar(n.ToUpperInvariant(), true, holidays));
    }

    static DateTime ToDate(object value) => value is DateTime d ? d.Date
        : DateTime.ParseExact(value.ToString()!.Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture);

    /// <summary>A day is a holiday of the union when it is one of either calendar.</summary>
    public static Calendar Union(Calendar cal1, Calendar cal2)
    {
        if (cal1 == cal2 || cal2 == NONE)
            return cal1;
        if (cal1 == NONE)
            return cal2;
        var names = cal1.Name.Split('+').Union(cal2.Name.Split('+')).Where(n => n != WE.Name).Order(StringComparer.Ordinal).ToArray();
        var name = names.Length == 0 ? WE.Name : string.Join("+", names);
        return _named.GetOrAdd(name, n => new Calendar(n, true, cal1._holidays.Union(cal2._holidays).ToFrozenSet()));
    }

    public bool IsHoliday(DateTime date) =>
        (_weekends && date.DayOfWeek is DayOfWeek.Saturday or DayOfWeek.Sunday) || _holidays.Contains(date.Date);

    public DateTime GetNextBusinessDay(DateTime date)
    {
        do date = date.AddDays(1); while (IsHoliday(date));
        return date;
    }

    public DateTime GetPreviousBusinessDay(DateTime date)
    {
        do date = date.AddDays(-1); while (IsHoliday(date));
        return date;
    }

    /// <summary>Moves a holiday to a business day by the roll convention.</summary>
    public DateTime DateAdjust(DateTime date, eRoll roll)
    {
        if (!IsHoliday(date))
            return date;
        switch (roll)
        {
            case eRoll.Following:
                return GetNextBusinessDay(date);
            case eRoll.Preceding:
                return GetPreviousBusinessDay(date);
            case eRoll.ModFoll:
            case eRoll.FRN:
            {
                var next = GetNextBusinessDay(date);
                return next.Month == date.Month ? next : GetPreviousBusinessDay(date);
            }
            case eRoll.ModPrec:
            {
                var previous = GetPreviousBusinessDay(date);
                return previous.Month == date.Month ? previous : GetNextBusinessDay(date);
            }
            case eRoll.Nearest:
            {
                var next = GetNextBusinessDay(date);
                var previous = GetPreviousBusinessDay(date);
                return (next - date) <= (date - previous) ? next : previous;
            }
            default:
                return date;
        }
    }

    /// <summary>
    /// Adds a gap: B and F count business days of this calendar (0B adjusts to the next business
    /// day), other units add calendar time and then move to the following business day.
    /// </summary>
    public DateTime AddGap(DateTime date, Period gap)
    {
        if (gap.Multiplier is ePeriod.B or ePeriod.F)
        {
            if (gap.Nb == 0)
                return DateAdjust(date, eRoll.Following);
            for (int i = 0; i < Math.Abs(gap.Nb); i++)
                date = gap.Nb > 0 ? GetNextBusinessDay(date) : GetPreviousBusinessDay(date);
            return date;
        }
        return DateAdjust(Date.AddTenor(date, gap), eRoll.Following);
    }

    /// <summary>
    /// Goes back by a gap: B and F count business days back (0B adjusts to the previous business
    /// day), other units take calendar time off and then move to the preceding business day.
    /// </summary>
    public DateTime SubtractGap(DateTime date, Period gap) =>
        gap.Multiplier is ePeriod.B or ePeriod.F
            ? (gap.Nb == 0 ? DateAdjust(date, eRoll.Preceding) : AddGap(date, gap.Multiply(-1)))
            : DateAdjust(Date.AddTenor(date, gap.Multiply(-1)), eRoll.Preceding);

    /// <summary>Adds a tenor (business days for B and F) and adjusts the result by the roll.</summary>
    public DateTime AddTenor(DateTime date, Period tenor, eRoll roll = eRoll.Following) =>
        tenor.Multiplier is ePeriod.B or ePeriod.F ? AddGap(date, tenor) : DateAdjust(Date.AddTenor(date, tenor), roll);

    /// <summary>Business days from start (included) to end (excluded, or included when includeEnd).</summary>
    public int CountBusinessDays(DateTime start, DateTime end, bool includeEnd)
    {
        int count = 0;
        for (var d = start.Date; d < end.Date || (includeEnd && d == end.Date); d = d.AddDays(1))
            if (!IsHoliday(d))
                count++;
        return count;
    }

    /// <summary>The business days from start to end, both included.</summary>
    public IEnumerable<DateTime> GetBusinessDays(DateTime start, DateTime end)
    {
        for (var d = start.Date; d <= end.Date; d = d.AddDays(1))
            if (!IsHoliday(d))
                yield return d;
    }

    public bool Equals(Calendar? other) => other is not null && Name == other.Name;

    public override bool Equals(object? obj) => Equals(obj as Calendar);

    public override int GetHashCode() => Name.GetHashCode();

    public static bool operator ==(Calendar? left, Calendar? right) => Equals(left, right);

    public static bool operator !=(Calendar? left, Calendar? right) => !Equals(left, right);

    public override string ToString() => Name;
}
