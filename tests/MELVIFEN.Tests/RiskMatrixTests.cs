using MELVIFEN.Data;

namespace MELVIFEN.Tests;

/// <summary>
/// Risk matrices built from a market data's table in a market, and read.
/// </summary>
[Collection(nameof(Env))]
public class RiskMatrixTests
{
    private static readonly MarketId Mid = new(new MELVIFENMarketDataSet { Set_ = "EOD" }, new DateTime(2025, 1, 10));
    private static readonly MarketDataId VolId = new(eMarketDataType.IR_Volatility, "EUR");

    private static RiskyMarketData CreateParent(string data) =>
        new(new RawMarketData(Mid, VolId, data.ToImmutableDataSet()), new Market(Mid));

    private static RiskMatrixTenor CreateMatrix(string data, double? minValue = null)
    {
        var parent = CreateParent(data);
        return new RiskMatrixTenor(parent.RawMarketData.Data.Tables[0], 0.01, 0.01, minValue, null, parent);
    }

    [Fact]
    public void A_tenor_matrix_drops_expired_rows_and_reads_between_its_dates_and_flat_beyond()
    {
        var matrix = CreateMatrix("Table;ATM|Tenor;_1Y|2025-01-05;0.5|1M;0.3|1Y;0.2|2Y;0.1", minValue: 0.15);

        Assert.Equal(["1M", "1Y", "2Y"], matrix.RowHeadersAsString);
        Assert.Equal("1Y", Assert.Single(matrix.ColumnHeaders));
        Assert.Equal(0.2, matrix.GetValue(new DateTime(2026, 1, 10)));
        // 73 of the 365 days from 1Y to 2Y: weight 0.8 on 1Y
        Assert.Equal(0.18, matrix.GetValue(new DateTime(2026, 1, 10).AddDays(73)), 12);
        Assert.Equal(0.3, matrix.GetValue(new DateTime(2025, 1, 11)));
        Assert.Equal(0.1, matrix.GetValue(new DateTime(2030, 1, 1)));

        var issue = Assert.Single(matrix.CheckConsistency(eSeverity.Error));
        Assert.Equal(new MarketDataItem(VolId, "ATM", "2Y", "1Y"), issue.Item);
        Assert.Equal((0.1, 0.15), (issue.Value, issue.Limit));
    }

    [Fact]
    public void A_cumulative_bump_takes_every_cell_before_the_bumped_one()
    {
        var matrix = CreateMatrix("Table;ATM|Tenor;_1Y;_2Y|1Y;0.2;0.25|2Y;0.1;0.15");

        var single = matrix.Bump(new BumpInfo(1, 0, false));
        var cumulative = matrix.Bump(new BumpInfo(1, 0, true));

        Assert.Equal([new MarketDataItem(VolId, "ATM", "2Y", "1Y")], single.Keys);
        Assert.Equal([("1Y", "1Y"), ("1Y", "2Y"), ("2Y", "1Y")], cumulative.Keys.Select(i => (i.Row, i.Column!)).Order());
        Assert.All(cumulative.Values, v => Assert.Equal(0.01, v));
    }

    [Fact]
    public void A_matrix_with_a_repeated_row_or_unordered_dates_is_reported()
    {
        var issues = CreateMatrix("Table;ATM|Tenor;_1Y|2Y;0.2|1Y;0.1|1Y;0.1").CheckConsistency(eSeverity.Error).Select(i => i.Message);

        Assert.Equal([MELVIFEN.Data.Properties.Resources.Duplicate_row_or_column, MELVIFEN.Data.Properties.Resources.Rows_are_not_ordered], issues);
    }

    [Fact]
    public void A_spread_matrix_reads_a_listed_spread_and_interpolates_an_unlisted_one()
    {
        // no listed spread underlyings: the columns read as period spreads
        var service = new DataService(eDataSource.Local);
        service.SaveData([new MELVIFENStaticData { Type = nameof(eStaticDataType.Underlyings), Name = "Spreads", Data = "Name;Und1;Und2" }]);
        DataProvider.Provider = service;
        var parent = CreateParent("Table;Correlation|Tenor;_1Y_2Y;_1Y_5Y|1Y;0.9;0.8|2Y;0.7;0.6");
        var matrix = new SpreadMatrix(parent.RawMarketData.Data.Tables[0], 0.01, 0.01, null, null, parent);
        var oneYear = new DateTime(2026, 1, 10);

        Assert.Equal(0.8, matrix.GetValue(PeriodSpread.Parse("1Y 5Y"), oneYear));
        Assert.Equal(1.0, matrix.GetValue(PeriodSpread.Parse("2Y 2Y"), oneYear));
        // (24, 60) lies between the nodes (12, 60), worth (1 - 0.8) / 5, and (60, 60), worth 0:
        // a = 0.75 * 0.04 and the spread is 1 - a * 60 / 24
        Assert.Equal(0.925, matrix.GetValue(PeriodSpread.Parse("2Y 5Y"), oneYear), 12);
    }
}
