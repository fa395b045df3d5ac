using MELVIFEN;

namespace MELVIFEN.Tests;

public class PeriodTests
{
    [Fact]
    public void Parses_adds_and_compares_periods()
    {
        Assert.Equal(new Period(3, ePeriod.M), Period.Parse("3m"));
        Assert.Equal(new Period(18, ePeriod.M), Period.Parse("1Y6M"));
        Assert.Equal(new Period(2, ePeriod.Y), Period.Parse("2Yr"));
        Assert.Null(Period.TryParse("3X"));

        Assert.Equal(Period._2Y, Period._12M + Period._12M);
        Assert.Equal(Period._1M, Period._1M + Period.Get("10D"));

        Assert.True(Period._1M < Period._1Y);
        Assert.True(Period.Get("40D") > Period._1M);
        Assert.True(Period._1T > Period._50Y);
        Assert.Equal(new[] { Period._1W, Period._1M, Period._1Y, Period._1T }, new[] { Period._1T, Period._1Y, Period._1W, Period._1M }.Order());
        Assert.Equal((52, 26, 4), (Period._1W.GetFlowCountPerYear(), Period._2W.GetFlowCountPerYear(), Period._3M.GetFlowCountPerYear()));
    }

    [Fact]
    public void Tenor_between_two_dates_follows_month_ends()
    {
        Assert.Equal(Period._3M, Period.GetTenorFrom2Dates(new(2024, 1, 31), new(2024, 4, 30)));
        Assert.Equal(new Period(2, ePeriod.W), Period.GetTenorFrom2Dates(new(2024, 1, 10), new(2024, 1, 24)));
        Assert.Equal(Period._1Y, Period.GetTenorFrom2Dates(new(2024, 2, 29), new(2025, 2, 28), (d, p) => Date.AddTenor(d, p)));
    }

    [Fact]
    public void Adding_months_keeps_month_ends_only_when_asked()
    {
        var endOfFeb = new DateTime(2023, 2, 28);
        Assert.Equal(new DateTime(2023, 3, 28), Date.AddTenor(endOfFeb, Period._1M));
        Assert.Equal(new DateTime(2023, 3, 31), Date.AddTenor(endOfFeb, Period._1M, true));
        Assert.Equal(new DateTime(2024, 2, 29), Date.AddTenor(new DateTime(2023, 8, 31), Period._6M));
        Assert.Equal(new DateTime(2024, 1, 15), Date.AddTenor(new DateTime(2024, 1, 11), Period._2B));
    }
}
