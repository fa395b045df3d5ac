using MELVIFEN.Data;

namespace MELVIFEN.Core.Utils;

/// <summary>
/// The exposures of a group of deals in one asset class and currency, in the report's base currency: long and
/// short, gross and net, with their market value.
/// </summary>
public sealed class OperaExposureResult(MELVIFENDeal melvifenDeal, ePopulation population, string scenario) : PortfolioAggregateItem(melvifenDeal, population, scenario)
{
    public Opera.assetClass AssetClass { get; set; }

    public string Ccy { get; set; } = string.Empty;

    [Summary]
    public double Long { get; set; }

    [Summary]
    public double Short { get; set; }

    /// <summary>
    /// Long less short: the sum of the exposures' sizes.
    /// </summary>
    [Summary]
    public double Gross { get; set; }

    /// <summary>
    /// Long plus short.
    /// </summary>
    [Summary]
    public double Net { get; set; }

    [Summary]
    public double MarketValue { get; set; }
}
