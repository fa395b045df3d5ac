using MELVIFEN;

namespace MELVIFEN.Tests;

public class CalendarTests
{
    public CalendarTests() => TestCalendars.Install();

    [Fact]
    public void Adjusts_dates_and_adds_business_days_on_a_named_calendar()
    {
        var target = Calendar.Get("TARGET");
        var goodFriday = new DateTime(2024, 3, 29);
        Assert.True(target.IsHoliday(goodFriday));
        Assert.False(Calendar.WE.IsHoliday(goodFriday));
        Assert.True(Calendar.WE.IsHoliday(new DateTime(2024, 3, 30)));
        Assert.False(Calendar.NONE.IsHoliday(new DateTime(2024, 3, 30)));

        // Easter: Friday 29 March to Monday 1 April are closed
        Assert.Equal(new DateTime(2024, 4, 2), target.DateAdjust(goodFriday, eRoll.Following));
        Assert.Equal(new DateTime(2024, 3, 28), target.DateAdjust(goodFriday, eRoll.Preceding));
        Assert.Equal(goodFriday, target.DateAdjust(goodFriday, eRoll.None));
        // month end: following would leave March, so modified following goes back
        Assert.Equal(new DateTime(2024, 3, 28), target.DateAdjust(new DateTime(2024, 3, 30), eRoll.ModFoll));
        Assert.Equal(new DateTime(2024, 4, 2), target.DateAdjust(new DateTime(2024, 3, 31), eRoll.Nearest));

        // as Schedule pays: end date plus a 2B gap
        Assert.Equal(new DateTime(2024, 4, 3), target.AddTenor(new DateTime(2024, 3, 28), Period._2B, eRoll.Following));
        Assert.Equal(new DateTime(2024, 3, 27), target.SubtractGap(new DateTime(2024, 4, 2), Period._2B));
        Assert.Equal(new DateTime(2024, 4, 2), target.GetNextBusinessDay(new DateTime(2024, 3, 28)));
        Assert.Equal(18, target.CountBusinessDays(new DateTime(2024, 3, 1), new DateTime(2024, 3, 27), false));
        Assert.Null(Calendar.TryParse("UNKNOWN"));
    }

    [Fact]
    public void Union_holds_the_holidays_of_both()
    {
        var union = Calendar.Union(Calendar.Get("TARGET"), Calendar.BRBD);
        Assert.True(union.IsHoliday(new DateTime(2024, 2, 12)));
        Assert.True(union.IsHoliday(new DateTime(2024, 5, 1)));
        Assert.Equal(union, Calendar.Get(union.Name));
    }

    [Fact]
    public void Period_ends_move_back_to_business_days()
    {
        var target = Calendar.Get("TARGET");
        // as ePeriodicity.GetEndOfPeriodDates steps them
        Assert.Equal(
            [new(2024, 1, 31), new(2024, 2, 29), new(2024, 3, 28), new(2024, 4, 30)],
            ePeriodicity.Monthly.GetEndOfPeriodDates(new(2024, 1, 1), new(2024, 4, 30), target).ToArray());
        Assert.Equal(
            [new(2024, 12, 24), new(2024, 12, 27), new(2024, 12, 30)],
            ePeriodicity.Daily.GetEndOfPeriodDates(new(2024, 12, 24), new(2024, 12, 30), target).ToArray());
        // one Friday a week, Good Friday moved back to the Thursday
        Assert.Equal(
            [new(2024, 3, 22), new(2024, 3, 28), new(2024, 4, 5), new(2024, 4, 12)],
            ePeriodicity.Weekly.GetEndOfPeriodDates(new(2024, 3, 18), new(2024, 4, 12), target).ToArray());
    }

    [Fact]
    public void Date_rules_step_through_periods_roll_dates_and_adjustments()
    {
        var target = Calendar.Get("TARGET");
        var march = new FutureTenor(2024, eFutureMonth.H);
        Assert.Equal(march, new Tenor(march.ToString()).FutureTenor);
        Assert.Equal(Period._3M, new Tenor("3M").Period);
        Assert.Equal(new DateTime(2024, 3, 20), march.ParseRule("IMM", target));
        // 10 March 2024 is a Sunday: delivery moves to Monday, trading stops two business days before
        var delivery = march.ParseRule("+9D Following", target);
        Assert.Equal(new DateTime(2024, 3, 11), delivery);
        Assert.Equal(new DateTime(2024, 3, 7), Date.ParseRule(delivery, "-2B", target));
        // the last business day of the month before
        Assert.Equal(new DateTime(2024, 3, 28), new FutureTenor(2024, eFutureMonth.J).ParseRule("-1D Preceding", target));
        Assert.Throws<FormatException>(() => march.ParseRule("2X", target));
    }
}
