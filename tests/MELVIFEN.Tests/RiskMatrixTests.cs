using MELVIFEN.Data;

namespace MELVIFEN.Tests;

/// <summary>
/// Risk matrices built from a market data's table in a market, and read.
/// </summary>
public class RiskMatrixTests
{
    private static readonly MarketId Mid = new(new MELVIFENMarketDataSet { Set_ = "EOD" }, new DateTime(2025, 1, 10));
    private static readonly MarketDataId VolId = new(eMarketDataType.IR_Volatility, "EUR");

    private static RiskMatrixTenor CreateMatrix(string data, double? minValue = null)
    {
        var raw = new RawMarketData(Mid, VolId, data.ToImmutableDataSet());
        var parent = new RiskyMarketData(raw, new Market(Mid));
        return new RiskMatrixTenor(raw.Data.Tables[0], 0.01, 0.01, minValue, null, parent);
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
}
