using System.Globalization;

namespace MELVIFEN;

/// <summary>
/// A pillar of a term structure: a period from the reference date (3M, 5Y), a futures contract
/// month (H24) or an absolute date (yyyy-MM-dd).
/// </summary>
[Immutable]
public sealed class Tenor : IEquatable<Tenor>
{
    public Tenor(string tenor)
    {
        if (Period.TryParse(tenor) is Period p)
            Period = p;
        else if (FutureTenor.TryParse(tenor) is FutureTenor f)
            FutureTenor = f;
        else if (DateTime.TryParse(tenor, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
            AbsoluteDate = date.Date;
        else
            throw new FormatException($"'{tenor}' is neither a period, a contract month nor a date");
    }

    public Tenor(DateTime date) => AbsoluteDate = date.Date;

    public Tenor(FutureTenor tenor) => FutureTenor = tenor;

    public static Tenor Parse(string tenor) => new(tenor);

    public static implicit operator Tenor(DateTime date) => new(date);

    public static implicit operator Tenor(Period period) => new(period);

    Tenor(Period period) => Period = period;

    public Period? Period { get; }

    public FutureTenor? FutureTenor { get; }

    public DateTime? AbsoluteDate { get; }

    /// <summary>The date the tenor stands for from a date: the date given, the date plus the period, or the first day of the contract month.</summary>
    public DateTime GetDate(DateTime from) => AbsoluteDate ?? (Period is not null ? from.AddTenor(Period) : FutureTenor!.GetFirstDayOfMonth());

    public bool Equals(Tenor? other) => other is not null && Period == other.Period && Equals(FutureTenor, other.FutureTenor) && AbsoluteDate == other.AbsoluteDate;

    public override bool Equals(object? obj) => Equals(obj as Tenor);

    public override int GetHashCode() => HashCode.Combine(Period, FutureTenor, AbsoluteDate);

    public override string ToString() => Period?.ToString() ?? FutureTenor?.ToString() ?? AbsoluteDate!.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
}
