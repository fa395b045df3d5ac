using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A deal's part in the schedule initial margin of its netting set: its gross margin from the
/// schedule and its value, which nets against the others'.
/// </summary>
public sealed class ScheduledIMItem(MELVIFENDeal melvifenDeal, ePopulation population, string scenario) : PortfolioResultItem(melvifenDeal, population, scenario)
{
    /// <summary>
    /// The notional times the schedule's rate of the deal's asset class and residual maturity.
    /// </summary>
    [Summary]
    public double GrossIM { get; set; }

    [Summary]
    public double PV { get; set; }
}
