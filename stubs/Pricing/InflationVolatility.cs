// Stand-in for the pricing library (not held by this code base): an inflation volatility, with the
// members that the core and the view models call.
namespace MELVIFEN;

/// <summary>
/// An inflation volatility, whose expiries run from the last fixing date of its index. Its table with an "ATM"
/// column gives the at-the-money volatility of each expiry (a row headed by its tenor), interpolated as an
/// <see cref="AssetVolatility"/>'s, in years from the last fixing date.
/// </summary>
public class InflationVolatility(RawMarketData raw, Market market, DateTime lastFixingDate) : RiskyMarketData(raw, market)
{
    public DateTime LastFixingDate { get; } = lastFixingDate;

    /// <summary>
    /// The date of an expiry: its tenor from the last fixing date.
    /// </summary>
    public new DateTime GetTenorDate(Tenor tenor) => Id.GetTenorDate(tenor, LastFixingDate);

    /// <summary>
    /// The at-the-money volatility of the expiry date.
    /// </summary>
    public double GetAtmVolatility(DateTime expiryDate)
    {
        var table = RawMarketData.Data.Tables.First(t => t.ColumnNames.Contains("ATM"));
        var pillars = table.Rows.Select(r => (AssetVolatility.GetTime(LastFixingDate, GetTenorDate(Tenor.Parse(r.Field<string>(0)))), r.Field<double>("ATM")));
        return AssetVolatility.InterpolateAtm(pillars, AssetVolatility.GetTime(LastFixingDate, expiryDate));
    }
}
