namespace MELVIFEN;

/// <summary>
/// One period of a Schedule: its unadjusted roll date, adjusted start and end, payment date, the
/// year fraction it accrues (Coverage) and the next unadjusted roll date.
/// </summary>
[Immutable]
public sealed class SchedulePeriod(DateTime roll, DateTime start, DateTime end, DateTime pay, double coverage, DateTime nextRoll)
{
    /// <summary>The same period moved by a number of days.</summary>
    public SchedulePeriod(SchedulePeriod period, int shiftInDays)
        : this(period.Roll.AddDays(shiftInDays), period.Start.AddDays(shiftInDays), period.End.AddDays(shiftInDays),
            period.Pay.AddDays(shiftInDays), period.Coverage, period.NextRoll.AddDays(shiftInDays))
    {
    }

    public DateTime Roll { get; } = roll;
    public DateTime Start { get; } = start;
    public DateTime End { get; } = end;
    public DateTime Pay { get; } = pay;
    public double Coverage { get; } = coverage;
    public DateTime NextRoll { get; } = nextRoll;

    public override string ToString() => $"{Start:yyyy-MM-dd} - {End:yyyy-MM-dd} pay {Pay:yyyy-MM-dd} ({Coverage})";
}
