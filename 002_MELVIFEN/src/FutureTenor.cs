namespace MELVIFEN;

/// <summary>A futures contract month: a year and a month code (F = January ... Z = December).</summary>
[Immutable]
public sealed class FutureTenor(int year, eFutureMonth month) : IEquatable<FutureTenor>, IComparable<FutureTenor>
{
    public int Year { get; } = year;

    public eFutureMonth Month { get; } = month;

    public DateTime GetFirstDayOfMonth() => new(Year, (int)Month, 1);

    /// <summary>A date of the contract month by a rule (see Date.ParseRule), from its first day.</summary>
    public DateTime ParseRule(string rule, Calendar calendar) => Date.ParseRule(GetFirstDayOfMonth(), rule, calendar);

    /// <summary>The CDS roll date (the 20th) of the month.</summary>
    public DateTime GetCDSDate() => Date.GetRollDate(GetFirstDayOfMonth(), eSchedule.CDS);

    public bool Equals(FutureTenor? other) => other is not null && Year == other.Year && Month == other.Month;

    public override bool Equals(object? obj) => Equals(obj as FutureTenor);

    public override int GetHashCode() => HashCode.Combine(Year, Month);

    public int CompareTo(FutureTenor? other) => other is null ? 1 : GetFirstDayOfMonth().CompareTo(other.GetFirstDayOfMonth());

    public override string ToString() => $"{Month}{Year % 100:00}";
}
