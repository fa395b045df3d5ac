// Stand-in for the pricing library (not held by this code base): a saved deal made ready to price, with the
// members that the view models call. Its legs are GenericSwaps, whose discount factors, forwards and option
// prices are QLNet's.
using MELVIFEN.Data;

namespace MELVIFEN;

/// <summary>
/// A saved deal as the pricing library prices it: one instrument per leg of its definition, all discounted alike.
/// </summary>
public sealed class Deal : IDeal
{
    public MELVIFENDeal MELVIFENDeal { get; }

    public Discounter Discounter { get; }

    /// <summary>
    /// Its legs, in the order of the deal definition.
    /// </summary>
    public Instrument[] Legs { get; }

    public Deal(MELVIFENDeal deal, Discounter discounter)
    {
        MELVIFENDeal = deal;
        Discounter = discounter;
        Legs = deal.DealDefinition is null ? [] : [.. deal.GetDealDefinition().Legs.Select(leg => new GenericSwap(leg, deal.CSA, discounter))];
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
    /// Its present value: the sum of its legs'.
    /// </summary>
    public double Price(Market market, PricingParams pricingParams) => Legs.Sum(leg => leg.Price(market, pricingParams));
}
