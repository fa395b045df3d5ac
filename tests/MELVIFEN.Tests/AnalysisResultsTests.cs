using System.Data;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;

namespace MELVIFEN.Tests;

/// <summary>
/// The analysis and market data screens giving the results worked out by hand on good input (issue 26), on data saved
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
}
