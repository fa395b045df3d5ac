using System.Linq;

namespace MELVIFEN.ViewModels;

/// <summary>
/// To be implemented by all deal view models based on <see cref="Bond"/>s. Allows to specify a bond from a 
/// view model.
/// </summary>
public interface IBondViewModel
{
    /// <summary>
    /// Returns the underlying bond
    /// </summary>
    /// <returns>The underlying bond</returns>
    Bond GetBond();

    /// <summary>
    /// Redownloads the quote of the bond
    /// </summary>
    void RefreshQuote();

    /// <summary>
    /// A <see cref="BondSpotScenarioViewModel"/> allowing to specify spot scenarios on the underlying bond price and
    /// overwrite its current quote
    /// </summary>
    BondSpotScenarioViewModel SpotScenario { get; }
}
