using System.Globalization;

namespace MELVIFEN;

/// <summary>
/// A pillar of a term structure: either a period from the reference date (3M, 5Y) or an
/// absolute date (yyyy-MM-dd).
/// </summary>
[Immutable]
public sealed class Tenor : IEquatable<Tenor>
{
    public Tenor(string tenor)
    {
        if (Period.TryParse(tenor) is Period p)
            Period = p;
        else if (DateTime.TryParse(tenor, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
            AbsoluteDate = date.Date;
        else
            throw new FormatException($"'{tenor}' is neither a period nor a date");
    }

    public Tenor(DateTime date) => AbsoluteDate = date.Date;

    public static Tenor Parse(string tenor) => new(tenor);

    public static explicit operator Tenor(DateTime date) => new(date);

    public Period? Period { get; }

    public DateTime? AbsoluteDate { get; }

    public bool Equals(Tenor? other) => other is not null && Period == other.Period && AbsoluteDate == other.AbsoluteDate;

    public override bool Equals(object? obj) => Equals(obj as Tenor);

    public override int GetHashCode() => HashCode.Combine(Period, AbsoluteDate);

    public override string ToString() => Period?.ToString() ?? AbsoluteDate!.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
}
