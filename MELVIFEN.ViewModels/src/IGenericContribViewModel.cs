namespace MELVIFEN.ViewModels;

/// <summary>
/// A view model to contribute a market data to the data base.
/// </summary>
public interface IGenericContribViewModel : IMarketDataLiveFeedViewModel, ILiveFeedViewModel, IDisposable, IMarketDataViewModel, IHasMarket, IMarketDataWithHistory, ICRZSerializable
{
    /// <summary>
    /// Calculates and contributes and returns progress
    /// </summary>
    AsyncRelayCommand ContributeCommand { get; }

    /// <summary>
    /// The threshold
    /// </summary>
    BindableNumeric<decimal> Threshold { get; }

    /// <summary>
    /// Returns the contribution <see cref="MarketData"/>
    /// </summary>
    MarketData GetMarketData();

    /// <summary>
    /// The list of market data that should be re-contributed before contributing this one
    /// </summary>
    List<MarketDataId> Ancestors { get; }

    /// <summary>
    /// Register or unregister the provided ancestor as a predecessor or as a dependent view model
    /// </summary>
    /// <param name="ancestor">The ancestor</param>
    /// <param name="register">True to register, false to unregister</param>
    void RegisterDependency(IMarketDataLiveFeedViewModel ancestor, bool register);
    
    /// <summary>
    /// Denotes if the contribution item can be selected
    /// </summary>
    /// <param name="item">An item of type <see cref="GenericContribItem"/></param>
    /// <returns><c>true</c> if the instrument is available and can be selected, <c>false</c> if not</returns>
    bool IsSelected(GenericContribItem item);
    
    /// <summary>
    /// To be executed when one of the market data this derivative depends has been contributed
    /// </summary>
    void OnDependencyContributed();

    /// <summary>
    /// Creates a data set of the raw market data historical for sliding-date smoothing.
    /// </summary>
    /// <returns>An <see cref="ImmutableDataSet"/>.</returns>
    ImmutableDataSet CreateDataSet();

    /// <summary>
    /// Updates the display of the on-the-fly smoothed values as well as the smoothed values
    /// once the dataset has been saved to the data base.
    /// </summary>
    void UpdateAfterContribution(IList<string> warnings);
}
