namespace MELVIFEN.ViewModels;

/// <summary>
/// A view model supporting carry&;roll-down (<see cref="MarketData.GenericMELVIFENMarketData{T}"/>) providing a 
/// <see cref="Window"/> to specify the horizon on which carry-and-roll-down should be estimated.
/// </summary>
public interface ISupportsCarryRollDown
{
    /// <summary>
    /// The window on which carry-and-roll-down should be calculated
    /// </summary>
    BindableObject<Period> Window { get; }
}
