// Stand-in for the pricing library (not held by this code base): a deal as the pricer holds it, with the members
// that the view models call: its saved form and its legs.
using MELVIFEN.Data;

namespace MELVIFEN;

/// <summary>
/// A saved deal made ready to price: one flow a leg of its definition, in the legs' order.
/// </summary>
public sealed class Deal
{
    public Deal(MELVIFENDeal deal)
    {
        MELVIFENDeal = deal;
        Legs = DealDefinition.Deserialize(deal.DealDefinition?.Definition!).Legs.Select(Flow.Create).ToArray();
    }

    public MELVIFENDeal MELVIFENDeal { get; }

    /// <summary>
    /// The deal's id set and id.
    /// </summary>
    public (string DealIdSet, int DealId) Id => (MELVIFENDeal.DealIdSet, MELVIFENDeal.DealId);

    public Flow[] Legs { get; }
}
