namespace MELVIFEN.ViewModels;

/// <summary>
/// A result of a price details screen (<see cref="IPriceDetailsViewModel"/>): a deal's price details under a scenario.
/// </summary>
public class PriceDetailsResultItem(MELVIFENDeal melvifenDeal, ePopulation population, string scenario) : PortfolioResultItem(melvifenDeal, population, scenario);
