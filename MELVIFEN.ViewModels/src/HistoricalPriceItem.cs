namespace MELVIFEN.ViewModels;

/// <summary>
/// A result of a historical price screen: a deal's price at a past date, shown as price details are.
/// </summary>
public class HistoricalPriceItem(MELVIFENDeal melvifenDeal, ePopulation population, string scenario) : PortfolioResultItem(melvifenDeal, population, scenario);
