namespace MELVIFEN.ViewModels;

/// <summary>
/// A deal's PnL on one market data item explained by its risks between two results: the base one (<see cref="RiskItem.Risk"/>
/// and <see cref="RiskItem.Value"/>) and that of a scenario (<see cref="Final_Risk"/> and <see cref="Final"/>).
/// </summary>
public sealed class RiskPnLItem(MELVIFENDeal melvifenDeal, ePopulation population, string scenario) : RiskItem(melvifenDeal, population, scenario)
{
    /// <summary>
    /// The value of the market data item in the scenario.
    /// </summary>
    public double Final { get; set; }

    /// <summary>
    /// The risk in the scenario.
    /// </summary>
    public double Final_Risk { get; set; }

    /// <summary>
    /// The move of the item's value, in bumps, times the average of the two risks.
    /// </summary>
    public double PnL { get; set; }
}
