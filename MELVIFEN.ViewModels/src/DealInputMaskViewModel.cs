namespace MELVIFEN.ViewModels;

/// <summary>
/// A line of an exotic deals' blotter: a deal entered as a mask of fields, computed (Refresh) in the market that the
/// blotter hands it, whose market data the blotter checks.
/// </summary>
public abstract class DealInputMaskViewModel : ViewModelBase
{
    /// <summary>
    /// The market the line is computed in, once the blotter handed it one.
    /// </summary>
    public Market? SynchronizedMarket { get; private set; }

    /// <summary>
    /// Computes the line in this market from now on.
    /// </summary>
    public void SynchronizeMarket(Market market) => SynchronizedMarket = market;

    /// <summary>
    /// Computes the line again in its market.
    /// </summary>
    public abstract void Refresh();

    /// <summary>
    /// The market data the line is computed from.
    /// </summary>
    public abstract IEnumerable<MarketDataId> GetRequiredMarketData();
}
