/*
 * Holds a position in one security, opened from a deal and its trade record with a single premium
 * cash flow at settlement. Add folds in a later trade and fills in coupons that fall between the
 * old and new first coupon dates. GetFutureCashFlows turns the remaining flows into flow legs.
 */
namespace MELVIFEN.Data;

internal class Trade
{
    public MELVIFENDeal Deal { get; }

    public decimal Nominal { get; private set; }

    public decimal Price { get; private set; }

    public decimal? Premium { get; private set; }

    public DateTime TradeDate { get; private set; }

    public DateTime SettlementDate { get; private set; }
    public DateTime FirstCouponDate => _asset.GetFirstCouponDate(SettlementDate);


    public List<CashFlow> CashFlows = new();

    private readonly Security _asset;

    public Trade(Security asset)
    {
        _asset = asset;
    }

    public Trade(Security asset, MELVIFENDeal deal, MELVIFENSecurityTrade trade) 
        : this(asset)
    {
        Nominal = trade.Amount;
        Price = trade.Price;
        Premium = trade.Premium;
        // Non-bond trades without a recorded premium get -Nominal * Price / 100, e.g. 1,000,000 at
        // 98 gives -980,000.
        if (deal.Type != eDealType.Bond && trade.Premium is null)
        {
            Premium = -Nominal * Price / 100M;
        }

        // Tests trade.Premium rather than Premium, so only recorded premiums are negated (except
        // for CDS index), and a derived premium keeps its sign.
        if (deal.Type != eDealType.CDS_Index && trade.Premium is not null)
        {
            Premium = -Premium;
        }

        TradeDate = deal.ValidFrom.Date;
        SettlementDate = trade.SettlementDate;
        Deal = deal;
        CashFlows.Add(new CashFlow(trade.SettlementDate, asset.Currency, Premium ?? 0M));
    }

    public Trade Add(Trade trade)
    {
        // Premium becomes null if either side is null; price and dates come from the added trade,
        // and Deal is not carried over.
        var result = new Trade(_asset) { Nominal = Nominal + trade.Nominal, Price = trade.Price, Premium = Premium + trade.Premium, TradeDate = trade.TradeDate, SettlementDate = trade.SettlementDate, CashFlows = CashFlows.Concat(trade.CashFlows).ToList() };
        // If the later settlement moves the first coupon date out, coupons from the old first
        // coupon date up to the new one are added on the nominal held before the addition.
        if (result.FirstCouponDate > FirstCouponDate)
        {
            result.CashFlows.AddRange(_asset.GetCouponRange(FirstCouponDate, result.FirstCouponDate, Nominal));
        }

        result.CashFlows = CashFlow.Aggregate(result.CashFlows);

        return result;
    }

    public MELVIFENLeg[] GetFutureCashFlows()
    {
        return CashFlows
            .Where(cf => cf.Date >= TradeDate)
            .Select(cf => new MELVIFENLeg()
            {
                Family = eFamily.FLOW,
                SubType = eSubType.CASHFLOW,
                Pay_CCY = cf.Currency,
                Flow_End_Date = cf.Date,
                Notional = cf.Amount
            }).ToArray();
    }
}
