using MELVIFEN.Data;

namespace MELVIFEN.Core.Utils;

/// <summary>
/// One exposure of a deal in the Open Protocol's terms: its asset class, the currency it is in, its exposure and
/// market value in the report's base currency.
/// </summary>
public sealed class OperaExposureItem(MELVIFENDeal melvifenDeal, ePopulation population, string scenario) : PortfolioResultItem(melvifenDeal, population, scenario)
{
    public Opera.assetClass AssetClass { get; set; }

    public string Ccy { get; set; } = string.Empty;

    /// <summary>
    /// The exposure (long when positive, short when negative) in the base currency.
    /// </summary>
    [Summary]
    public double Exposure { get; set; }

    /// <summary>
    /// The present value in the base currency.
    /// </summary>
    [Summary]
    public double MarketValue { get; set; }
}
