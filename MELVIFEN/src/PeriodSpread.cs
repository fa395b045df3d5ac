namespace MELVIFEN;

/// <summary>
/// A spread between two periods, as a column of a spread matrix: "1Y 5Y" (or "1Y5Y"). Two spreads
/// are equal when their periods have the same months.
/// </summary>
[Immutable]
public sealed class PeriodSpread : IEquatable<PeriodSpread>
{
    public Period Period1 { get; }
    public Period Period2 { get; }

    public PeriodSpread(Period period1, Period period2)
    {
        Period1 = period1;
        Period2 = period2;
    }

    /// <summary>
    /// The spread of a node of the spread triangle, whose coordinates are months.
    /// </summary>
    public PeriodSpread(Point point)
        : this(FromMonths((int)point.X), FromMonths((int)point.Y))
    {
    }

    private static Period FromMonths(int months) => months % 12 == 0 ? new(months / 12, ePeriod.Y) : new(months, ePeriod.M);

    public static PeriodSpread Parse(string text)
    {
        var parts = text.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length == 1)
        {
            // "1Y5Y": the first period ends at its first letter.
            var end = text.IndexOf(text.First(char.IsLetter)) + 1;
            parts = [text[..end], text[end..]];
        }

        if (parts.Length != 2 || Period.TryParse(parts[0]) is not Period p1 || Period.TryParse(parts[1]) is not Period p2)
            throw new FormatException($"'{text}' is not a spread of two periods");

        return new(p1, p2);
    }

    public bool Equals(PeriodSpread? other) => other is not null && Period1.ToNbMonths() == other.Period1.ToNbMonths() && Period2.ToNbMonths() == other.Period2.ToNbMonths();

    public override bool Equals(object? obj) => Equals(obj as PeriodSpread);

    public override int GetHashCode() => HashCode.Combine(Period1.ToNbMonths(), Period2.ToNbMonths());

    public override string ToString() => $"{Period1} {Period2}";
}
