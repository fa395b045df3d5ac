namespace MELVIFEN.ViewModels;

/// <summary>
/// denotes a view model that can connect to a financial live feed
/// </summary>
public interface ILiveFeedViewModel: IDisposable
{
    /// <summary>
    /// The command to establish connection. Provides an opportunity to initialize properly
    /// </summary>
    AsyncRelayCommand StartCommand { get; }

    /// <summary>
    /// The command to close connection
    /// </summary>
    AsyncRelayCommand StopCommand { get; }

    /// <summary>
    /// The status, showing the state of the contribution process
    /// </summary>
    eStatus Status { get; }

    /// <summary>
    /// returns the list of ancestor market data required to contribute the destination market data
    /// </summary>
    /// <returns></returns>
    public IEnumerable<MarketDataId> GetAncestors();

}
