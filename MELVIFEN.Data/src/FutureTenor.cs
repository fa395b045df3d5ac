namespace MELVIFEN;

/// <summary>A futures contract month: a year and a month code (F = January ... Z = December).</summary>
[Immutable]
public sealed class FutureTenor(int year, eFutureMonth month) : IEquatable<FutureTenor>, IComparable<FutureTenor>
{
    /// <summary>The contract of a year and a calendar month.</summary>
    public FutureTenor(int year, eMonth month) : this(year, (eFutureMonth)(int)month) { }

    public int Year { get; } = year;

    public eFutureMonth FutureMonth { get; } = month;

    /// <summary>The month number, 1 (F) to 12 (Z).</summary>
    public int Month => (int)FutureMonth;

    /// <summary>The day of a contract that expires on a given day of its month, else null.</summary>
    public int? Day { get; init; }

    /// <summary>Reads the text that ToString writes: the month code and the year ("H24", "Z2025").</summary>
    public static FutureTenor? TryParse(string? text)
    {
        if (string.IsNullOrWhiteSpace(text) || text.Length < 3 || Enum<eFutureMonth>.TryParse(text[..1].ToUpperInvariant()) is not eFutureMonth month
            || !int.TryParse(text[1..], System.Globalization.NumberStyles.None, System.Globalization.CultureInfo.InvariantCulture, out var year))
            return null;
        return text.Length switch
        {
            3 => new(2000 + year, month),
            5 => new(year, month),
            _ => null,
        };
    }

    /// <summary>The months of the quarterly cycle: March, June, September, December.</summary>
    public static ImmutableArray<eMonth> QuarterlyMonths { get; } = [eMonth.MAR, eMonth.JUN, eMonth.SEP, eMonth.DEC];

    /// <summary>
    /// The first contract of the schedule's cycle (Quarterly: the quarterly months; else every month) that
    /// expires after the date, on the date too with includeExpiryDay. A contract expires on the schedule's
    /// IMM date of its month (the third Wednesday for a cycle that is no IMM schedule), moved to a business
    /// day of the calendar if one is given.
    /// </summary>
    public static FutureTenor GetNextFuture(DateTime date, eSchedule schedule, Calendar? calendar, bool includeExpiryDay)
    {
        var roll = schedule.IsIMM() ? schedule : eSchedule.IMM;
        return GetNextFuture(date, t => calendar?.GetNextBusinessDay(t.GetIMMDateOfTheMonth(roll).AddDays(-1)) ?? t.GetIMMDateOfTheMonth(roll),
            schedule == eSchedule.Quarterly ? QuarterlyMonths : Enum.GetValues<eMonth>(), includeExpiryDay);
    }

    /// <summary>
    /// The first contract of the months that expires after the date, on the date too with includeExpiryDay;
    /// expiry gives each contract's expiry date.
    /// </summary>
    public static FutureTenor GetNextFuture(DateTime date, Func<FutureTenor, DateTime> expiry, IReadOnlyList<eMonth> months, bool includeExpiryDay)
    {
        var tenor = new FutureTenor(date.Year, (eFutureMonth)date.Month);
        if (!months.Contains((eMonth)tenor.Month))
            tenor = tenor.GetNextFuture(months);
        while (includeExpiryDay ? expiry(tenor).Date < date.Date : expiry(tenor).Date <= date.Date)
            tenor = tenor.GetNextFuture(months);
        return tenor;
    }

    /// <summary>The contract after this one among the months.</summary>
    public FutureTenor GetNextFuture(IReadOnlyList<eMonth> months)
    {
        var (year, month) = (Year, Month);
        do
        {
            if (++month > 12)
                (year, month) = (year + 1, 1);
        }
        while (!months.Contains((eMonth)month));
        return new(year, (eFutureMonth)month);
    }

    public static FutureTenor Parse(string text) =>
        TryParse(text) ?? throw new FormatException($"'{text}' is not a contract month");

    public DateTime GetFirstDayOfMonth() => new(Year, Month, 1);

    /// <summary>The code of the contract from the root code of its future: the root then the contract ("CO" gives "COZ26").</summary>
    public string ParseCode(string code) => code + ToString();

    /// <summary>A date of the contract month by a rule (see Date.ParseRule), from its first day.</summary>
    public DateTime ParseRule(string rule, Calendar calendar) => Date.ParseRule(GetFirstDayOfMonth(), rule, calendar);

    /// <summary>The CDS roll date (the 20th) of the month.</summary>
    public DateTime GetCDSDate() => Date.GetRollDate(GetFirstDayOfMonth(), eSchedule.CDS);

    /// <summary>The roll date of the month by the schedule's rule (the third Wednesday for IMM).</summary>
    public DateTime GetIMMDateOfTheMonth(eSchedule schedule) => Date.GetRollDate(GetFirstDayOfMonth(), schedule);

    public bool Equals(FutureTenor? other) => other is not null && Year == other.Year && Month == other.Month;

    public override bool Equals(object? obj) => Equals(obj as FutureTenor);

    public override int GetHashCode() => HashCode.Combine(Year, Month);

    public int CompareTo(FutureTenor? other) => other is null ? 1 : GetFirstDayOfMonth().CompareTo(other.GetFirstDayOfMonth());

    public static bool operator <(FutureTenor left, FutureTenor right) => left.CompareTo(right) < 0;

    public static bool operator >(FutureTenor left, FutureTenor right) => left.CompareTo(right) > 0;

    public override string ToString() => $"{FutureMonth}{Year % 100:00}";

    /// <summary>The month code and the last digit of the year, as Bloomberg names a contract ("Z5" of "TYZ5 Comdty").</summary>
    public string BloombergName => $"{FutureMonth}{Year % 10}";

    /// <summary>The month code and the four-digit year ("Z2025"), which TryParse reads back.</summary>
    public string LongName => $"{FutureMonth}{Year}";
}
