namespace MELVIFEN.ViewModels;

/// <summary>
/// The payments of a portfolio in a currency on a date, and its cash balance then: the sum of its payments in that
/// currency up to that date.
/// </summary>
public sealed class CashBalanceItem(MELVIFENDeal melvifenDeal, ePopulation population, string scenario) : PortfolioResultItem(melvifenDeal, population, scenario)
{
    public DateTime Pay_Date { get; init; }

    public string Ccy { get; init; } = string.Empty;

    public double Payment { get; init; }

    public double Balance { get; init; }
}
