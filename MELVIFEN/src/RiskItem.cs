using System.Text.Json.Serialization;
using MELVIFEN.Data;

namespace MELVIFEN;

/// <summary>
/// A sensitivity of a deal to one market data item: the risk in the result currency for a bump of
/// the item's value.
/// </summary>
[method: JsonConstructor]
public class RiskItem(MELVIFENDeal melvifenDeal, ePopulation population, string scenario) : PortfolioResultItem(melvifenDeal, population, scenario)
{
    public MarketDataItem MarketDataItem { get; set; } = null!;
    public double Risk { get; set; }
    /// <summary>
    /// The value of the market data item the risk was computed at.
    /// </summary>
    public double Value { get; set; }
    public eRiskSource Source { get; set; }
    public string Shift { get; set; } = string.Empty;
    public double Bump { get; set; }
    public ICurrency ResCcy { get; set; } = null!;
    public ICurrency? NotionalCcy { get; set; }
    public string? FixingRef { get; set; }

    public override string ToString() => $"{base.ToString()}, {MarketDataItem}, Risk: {Risk}";
}
