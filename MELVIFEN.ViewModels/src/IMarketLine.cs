using System.Collections.Generic;

namespace MELVIFEN.ViewModels;

/// <summary>
/// A view model corresponding to a market data line in a market data set admin or a market data map
/// </summary>
public interface IMarketLine
{
    /// <summary>
    /// The market data ids this line needs from the given market before it can be evaluated.
    /// </summary>
    IEnumerable<MarketDataId> GetRequiredMarketData(Market market);
    
    /// <summary>
    /// returns the market definitions needed by this line
    /// </summary>
    /// <returns></returns>
    IEnumerable<MarketDefinitionViewModel> GetMarketDefinitions();
}
