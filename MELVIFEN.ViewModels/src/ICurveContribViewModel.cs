/*
 * Extends generic curve contribution with the names of eligible instruments, a manual contribution
 * call, and an update from a Market.
 */
namespace MELVIFEN.ViewModels;

public interface ICurveContribViewModel : IGenericContribViewModel, IMarketDataLiveFeedViewModel, ILiveFeedViewModel, IDisposable, IMarketDataViewModel, IHasMarket, IMarketDataWithHistory, ICRZSerializable, ICanContributeManually
{
    string[] EligibleInstruments { get; }
    void ContributeManually();
    void UpdateFromMarket(Market market);
}
