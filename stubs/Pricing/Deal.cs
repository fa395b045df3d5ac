// Stand-in for the pricing library (not held by this code base): a saved deal made ready to price, with the
// members that the view models call. Priced in a market, its legs are GenericSwaps, whose discount factors,
// forwards and option prices are QLNet's; a leg paid on an asset's barrier is a flow.
using MELVIFEN.Data;
using MELVIFEN.DealFeeders;

namespace MELVIFEN;

/// <summary>
/// A saved deal as the pricing library holds it: one instrument per leg of its definition, in the legs' order.
/// </summary>
public sealed class Deal : IDeal
{
    public MELVIFENDeal MELVIFENDeal { get; }

    public Discounter? Discounter { get; }

    /// <summary>
    /// Its legs, in the order of the deal definition.
    /// </summary>
    public Instrument[] Legs { get; }

    readonly DealDefinition? _definition;

    /// <summary>
    /// The deal's legs as flows, for what is checked on them without pricing (barriers reached...).
    /// </summary>
    public Deal(MELVIFENDeal deal) : this(deal, null)
    {
    }

    public Deal(MELVIFENDeal deal, Discounter? discounter)
    {
        MELVIFENDeal = deal;
        Discounter = discounter;
        var definition = _definition = deal.DealDefinition is null ? null : deal.GetDealDefinition();
        Legs = definition is null ? [] : [.. definition.Legs.Select(leg => ToInstrument(leg, deal.CSA, discounter)), .. GetClauses(definition)];
    }

    /// <summary>
    /// The autocall clause of an autocallable deal and the clause of a phoenix deal, on their coupon legs (numbered
    /// from 1 in the definition).
    /// </summary>
    static IEnumerable<Instrument> GetClauses(DealDefinition definition)
    {
        static IEnumerable<int> Positions(string? legs) => (legs ?? string.Empty).Split([',', ';', ' '], StringSplitOptions.RemoveEmptyEntries)
            .Select(l => int.TryParse(l, out var n) ? n - 1 : -1).Where(i => i >= 0);
        if (definition.Target is { } target) yield return new AutoCallClause(definition.Legs, Positions(target.CouponLegs));
        if (definition.Phoenix is { } phoenix) yield return new PhoenixClause(definition.Legs, Positions(phoenix.CouponLegs));
    }

    /// <summary>
    /// Refuses what the stand-in does not price beyond a deal's legs: a callable's exercise, an autocall or phoenix
    /// clause, a convertible's conversion, a recovery swap, whose legs are a CDS's, a forward swaption's or any other leg's
    /// forward-start strike (its leg's ForwardStartingParams), and an FX window forward's window (its leg's flow start
    /// before its end).
    /// </summary>
    public static void ThrowIfNotPriced(eDealType type, DealDefinition definition)
    {
        var product = type == eDealType.Recovery_Swap ? "a recovery swap" : type == eDealType.Forward_Swaption ? "a forward swaption's forward-start strike"
            : definition.Legs.Any(l => l.ForwardStartingParams?.IsForwardStart == true) ? "a forward-start strike"
            : type == eDealType.Fx_Window_Forward && definition.Legs.Any(l => l.Flow_Start_Date < l.Flow_End_Date) ? "an FX window forward's window" : definition.Exercise is not null ? "a callable's exercise"
            : definition.Target is not null ? "an autocall clause" : definition.Phoenix is not null ? "a phoenix clause"
            : definition.ConvertibleBond is not null ? "a convertible's conversion" : null;
        if (product is not null)
            throw new NotSupportedException($"The pricing stand-in does not price {product}.");
    }

    /// <summary>
    /// A leg paid on an asset's barrier, or any leg when the deal is not priced, is a flow; else a swap leg.
    /// </summary>
    static Instrument ToInstrument(MELVIFENLeg leg, CRZCSA? csa, Discounter? discounter)
    {
        var flow = Flow.Create(leg);
        return flow.Coupon is not null || discounter is null ? flow : new GenericSwap(leg, csa, discounter);
    }

    /// <summary>
    /// The deal discounted on its own discount curve, else its main currency's, under its CSA.
    /// </summary>
    public static Deal Create(MELVIFENDeal deal, Market market) =>
        new(deal, Discounter.Create(string.IsNullOrEmpty(deal.Discount) ? Currency.Get(deal.Main_CCY).GetDiscountCurve(market) : deal.Discount, deal.CSA, null));

    public (string DealIdSet, int DealId) Id => (MELVIFENDeal.DealIdSet, MELVIFENDeal.DealId);

    /// <inheritdoc/>
    public Deal? TryGetDealAtDate(DateTime date) => MELVIFENDeal.ValidFrom <= date && (MELVIFENDeal.ValidUntil == default || date <= MELVIFENDeal.ValidUntil) ? this : null;

    /// <summary>
    /// Refuses the deal when it holds terms beyond its legs (ThrowIfNotPriced on its definition, when it has one).
    /// </summary>
    public void ThrowIfNotPriced()
    {
        if (_definition is not null)
            ThrowIfNotPriced(MELVIFENDeal.Type, _definition);
    }

    /// <summary>
    /// Its present value: the sum of its legs', each priced as the deal screen prices it, in the deal's currency (the
    /// one its screen's pricing reports in) at the FX spot, a leg paid in another currency than the deal's
    /// discounted on that currency's discount curve; refused when it holds terms beyond its legs (ThrowIfNotPriced).
    /// </summary>
    public double Price(Market market, PricingParams pricingParams)
    {
        ThrowIfNotPriced();
        return Legs.Sum(leg => leg is GenericSwap swap
            ? InOwnCurrency(swap, market).Price(market, pricingParams, Currency.Get(MELVIFENDeal.Main_CCY)) : leg.Price(market, pricingParams));
    }

    /// <summary>
    /// The leg as the deal is priced: a leg paid in another currency than the deal's discounted on that currency's
    /// discount curve.
    /// </summary>
    public GenericSwap InOwnCurrency(GenericSwap swap, Market market) =>
        (Currency.TryGet(swap.Leg.Pay_CCY) ?? Currency.TryGet(swap.Leg.Notional_CCY)) is { } ccy && ccy.Name != MELVIFENDeal.Main_CCY
            ? new(swap.Leg, swap.CSA, Discounter.Create(ccy.GetDiscountCurve(market), swap.CSA, swap.Discounter.BreakClauses)) : swap;
}
