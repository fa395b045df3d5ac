using MELVIFEN.Data.Properties;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The cash balance of the portfolio: its deals' legs' payments (received positive, paid negative), priced through
/// the pricing library in each scenario's market, summed by currency and date, and added up over the dates; refused,
/// as the deal's price is, when a deal holds terms beyond its legs (Deal.ThrowIfNotPriced).
/// </summary>
[ViewModel(Category = eViewModelCategory.Risks_and_PnL, Title = "CashBalance", Icon = eIcon.PivotTable)]
public sealed class CashBalanceViewModel(PortfolioViewModel parent) : PortfolioViewModelBase(parent), IPaymentViewModel
{
    /// <inheritdoc/>
    public PaymentsParamsViewModel PaymentsParams { get; } = new();

    public override Type UnderlyingType => typeof(CashBalanceItem);

    public IEnumerable<CashBalanceItem> Results__ => Results_.OfType<CashBalanceItem>();

    /// <summary>
    /// A balance is that of the whole portfolio: balances of groups of deals do not add up date by date.
    /// </summary>
    protected override bool CanCompressInterimResults => false;

    protected override IEnumerable<PortfolioResultItem> CalculateScenario(Market market, string scenarioName)
    {
        var payments = Deals.Select(d => Deal.Create(d, market)).Where(d => d.TryGetDealAtDate(market.PricingDate) is not null)
            .SelectMany(d =>
            {
                d.ThrowIfNotPriced();
                return d.Legs.OfType<GenericSwap>();
            })
            .SelectMany(leg => leg.GetFlows(market).Select(f => (Ccy: string.IsNullOrEmpty(leg.Leg.Pay_CCY) ? leg.Leg.Notional_CCY : leg.Leg.Pay_CCY, f.Payment_Date, f.Amount)));
        foreach (var currency in payments.GroupBy(p => p.Ccy))
        {
            var balance = 0.0;
            foreach (var date in currency.GroupBy(p => p.Payment_Date).OrderBy(g => g.Key))
            {
                var payment = date.Sum(p => p.Amount);
                balance += payment;
                yield return new CashBalanceItem(new MELVIFENDeal { DealIdSet = string.Empty }, ePopulation.Portfolio, scenarioName)
                {
                    Pay_Date = date.Key, Ccy = currency.Key, Payment = payment, Balance = balance,
                };
            }
        }
    }
}
