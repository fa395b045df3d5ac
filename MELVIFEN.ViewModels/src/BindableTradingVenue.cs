namespace MELVIFEN.ViewModels;

/// <summary>
/// A bindable trading venue, chosen in the trading venue selector.
/// </summary>
public class BindableTradingVenue : BindableObject<MELVIFENTradingVenue>
{
}
