// Stand-in for the pricing library (not held by this code base): the market of a hedge, with the
// members that the core calls.
namespace MELVIFEN;

/// <summary>
/// A market whose risk matrices record into its hedge the cells that prices read.
/// </summary>
public class HedgeMarket(MarketId id, Hedge hedge) : Market(id)
{
    public Hedge Hedge { get; } = hedge;
}
