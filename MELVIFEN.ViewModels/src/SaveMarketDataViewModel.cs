namespace MELVIFEN.ViewModels;

/// <summary>
/// Where market data is saved to: the market of a set at a date.
/// </summary>
public sealed class SaveMarketDataViewModel : ViewModelBase
{
    public SaveMarketDataViewModel(ViewModelBase? parent, MELVIFENMarketDataSet set, DateTime date)
    {
        Parent = parent;
        SaveMarket = new Market(new MarketId(set, date));
    }

    /// <summary>
    /// The market that the data is saved to.
    /// </summary>
    public Market SaveMarket { get; }
}
