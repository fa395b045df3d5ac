using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The expected exposure (EE) of a netting set's deals at a date.
/// </summary>
public sealed class ExposureItem(MELVIFENDeal melvifenDeal, ePopulation population, string scenario) : PortfolioResultItem(melvifenDeal, population, scenario)
{
    public DateTime Date { get; set; }

    [Summary]
    public double EE { get; set; }
}
