using System.Data;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;
using static MELVIFEN.Tests.CalibrationScreensTests;

namespace MELVIFEN.Tests;

/// <summary>
/// The analysis and market data screens giving the results worked out by hand on good input, on data saved
/// in the local store.
/// </summary>
[Collection(nameof(Env))]
public class AnalysisResultsTests
{
    [Fact]
    public void The_shortest_tenors_roll_down_has_no_score()
    {
        var grid = MarketDataAnalysisTests.OpenSwapGrid("RDS", 0.02, 0.03, 0.04);
        grid.ValueAnalysis.Items.Add(new RollDownSwapViewModel(grid));
        grid.Refresh();

        // Over the default window of a year, the 1 year swap has nothing left to roll down; the 2 year one rolls down
        // to the 1 year rate.
        var rows = grid.Grid!.Rows.Cast<DataRow>().Select(r => r.GetField<DataItem>(1)).ToArray();
        Assert.Empty(rows[0].RelativeValues);
        var df1 = Math.Exp(-0.02);
        var df2 = Math.Exp(-0.03 * 731 / 365);
        var s1 = (1 - df1) / df1;
        var s2 = (1 - df2) / (df1 + 366.0 / 365 * df2);
        Assert.Equal(s2 - s1, Assert.Single(rows[1].RelativeValues).RelativeValue, 12);
    }

    [Fact]
    public void A_historical_forward_chart_of_the_swap_rate_grid_draws_the_rate_of_the_swap_ending_on_each_date()
    {
        var grid = MarketDataAnalysisTests.OpenSwapGrid("HFS", 0.02, 0.03, 0.04);
        // The curve stood at 1% flat on the month ends of the 3 months back.
        Env.DataService.SaveData([.. new DateTime[] { new(2025, 12, 22), new(2025, 12, 31), new(2026, 1, 30), new(2026, 2, 27) }.Select(d =>
            new MELVIFENMarketData { Set_ = "HFS", Date = d, Type = eMarketDataType.Yield_Curve, Name = "EUR", CCY = "EUR", Data = "Table;Curve|Tenor;Rate|1Y;0.01|3Y;0.01" })]);

        var chart = new HistoricalForwardChartViewModel(grid, "Rate", eFormat.Rate);
        chart.Calculate();

        var lines = chart.Items.Cast<HistoricalForwardLineViewModel>().ToArray();
        Assert.All(lines, line => Assert.Equal(26, line.Points.Count));
        // On the market date, the swap ending 2 years on is the grid's 2 year swap.
        var df1 = Math.Exp(-0.02);
        var df2 = Math.Exp(-0.03 * 731 / 365);
        Assert.Equal((1 - df2) / (df1 + 366.0 / 365 * df2), lines[^1].Points[new DateTime(2028, 3, 20)], 12);
        // On 30 January 2026, the swap ending on 31 March 2026 pays once, 60 days on, on a flat 1%.
        var df = Math.Exp(-0.01 * 60 / 365);
        Assert.Equal((1 - df) / (60.0 / 365 * df), lines[2].Points[new DateTime(2026, 3, 31)], 12);
    }

    [Fact]
    public void The_comparer_lists_a_change_of_a_curve_whose_rows_share_their_first_cell()
    {
        MELVIFENMarketData Curve(DateTime date, double rate2Y) => new() { Set_ = "EOD", Date = date, Type = eMarketDataType.Yield_Curve, Name = "EUR", CCY = "EUR",
            Data = FormattableString.Invariant($"Table;Curve|Instrument;Tenor;Rate|SW;1Y;0.015|SW;2Y;{rate2Y}|SW;5Y;0.03") };
        var before = Day.AddDays(-1);
        var vm = new MarketDataComparerViewModel(new ContributionViewModel(LocalStore(Curve(before, 0.020), Curve(Day, 0.025))));
        vm.Set1.Value = vm.Set2.Value = Set("EOD");
        vm.Date1.Value = new Tenor(before);
        vm.Date2.Value = new Tenor(Day);
        vm.RunCommand.ExecuteSync();

        Assert.Equal([("EUR", "SW 2Y", "Rate", (object?)0.020, (object?)0.025)], vm.Items.Select(i => (i.Name, i.Row, i.Column, i.Value1, i.Value2)));
    }
}
