namespace MELVIFEN;

public static class eStubExtensions
{
    /// <summary>Whether the first period is a stub (the double stubs have one at both ends).</summary>
    public static bool IsStart(this eStub stub) => stub is eStub.ShortStart or eStub.LongStart or eStub.DoubleShortEnd or eStub.DoubleLongEnd;

    /// <summary>Whether the last period is a stub (the double stubs have one at both ends).</summary>
    public static bool IsEnd(this eStub stub) => stub is eStub.ShortEnd or eStub.LongEnd or eStub.DoubleShortEnd or eStub.DoubleLongEnd;

    public static bool IsDouble(this eStub stub) => stub is eStub.DoubleShortEnd or eStub.DoubleLongEnd;

    /// <summary>The end stub of a double stub (the stub itself otherwise).</summary>
    public static eStub GetEnd(this eStub stub) => stub switch
    {
        eStub.DoubleShortEnd => eStub.ShortEnd,
        eStub.DoubleLongEnd => eStub.LongEnd,
        _ => stub,
    };

    /// <summary>A start stub joined with the end stub of the rest of the schedule.</summary>
    public static eStub Merge(this eStub startStub, eStub endStub) => (startStub.IsStart(), endStub) switch
    {
        (false, _) => endStub,
        (true, eStub.ShortEnd) => eStub.DoubleShortEnd,
        (true, eStub.LongEnd) => eStub.DoubleLongEnd,
        _ => startStub,
    };

    /// <summary>
    /// The start stub between a start date and the first regular roll date: none when the first
    /// regular date is the start or one period after it, short when it comes sooner, long when
    /// later.
    /// </summary>
    public static eStub GetInitialStub(this DateTime startDate, Period period, DateTime firstRegularDate)
    {
        var regular = Date.AddTenor(startDate, period, Date.IsLastDayOfMonth(startDate) && Date.IsLastDayOfMonth(firstRegularDate));
        return firstRegularDate == startDate || firstRegularDate == regular ? eStub.FullCoupon
            : firstRegularDate < regular ? eStub.ShortStart : eStub.LongStart;
    }

    /// <summary>
    /// As above; without a first regular date (a bond with no first coupon date) the periods are
    /// regular from the start.
    /// </summary>
    public static eStub GetInitialStub(this DateTime startDate, Period period, DateTime? firstRegularDate) =>
        firstRegularDate is DateTime date ? startDate.GetInitialStub(period, date) : eStub.FullCoupon;
}
