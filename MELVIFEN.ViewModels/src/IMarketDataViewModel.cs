using MELVIFEN.Data;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Describes a view model which is able to get or contribute market data
/// </summary>
public interface IMarketDataViewModel : IHasMarket
{
    /// <summary>
    /// The set of data to contribute to
    /// </summary>
    BindableObject<MELVIFENMarketDataSet> ContributionSet { get; }

    /// <summary>
    /// A <see cref="DateTime"/> denoting the last market time at which market data has been contributed
    /// </summary>
    DateTime LastContribution { get; }

    /// <summary>
    /// A <see cref="Currency"/> most representative of the market data instrument
    /// </summary>
    Currency Ccy { get; }

    /// <summary>
    /// Returns a <see cref="MarketId"/> for contributing the market data
    /// </summary>
    /// <returns>A <see cref="MarketId"/></returns>
    MarketId GetMarketId();

    /// <summary>
    /// Returns a <see cref="MarketId"/> for the contribution market date (not smoothed)
    /// </summary>
    /// <returns>A <see cref="MarketId"/></returns>
    MarketId GetContributionMarketId();

    /// <summary>
    /// The market date of the contribution
    /// </summary>
    /// <returns></returns>
    DateTime GetMarketDate();

    /// <summary>
    /// Returns the <see cref="MarketDataId"/> for this market data
    /// </summary>
    MarketDataId MarketDataId { get; }

    /// <summary>
    /// Contribute market data to the data base. Sets <see cref="LastContribution"/>.
    /// </summary>
    /// <param name="isManualRequest">If <c>true</c>, the contribution comes from a manual user input from
    /// the UI, otherwise it is automatic</param>
    void Contribute(bool isManualRequest);
    /// <summary>
    /// Builds the raw record that will be stored under the given market id.
    /// </summary>
    RawMarketData CreateRawMarketData(MarketId mid);

    /// <summary>
    /// Both take a market id, so a save or reload can target another market.
    /// </summary>
    MarketIdCommand SaveAsCommand { get; }
    MarketIdCommand ReloadCommand { get; }
}
