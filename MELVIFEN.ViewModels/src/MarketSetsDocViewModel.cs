namespace MELVIFEN.ViewModels;

/// <summary>
/// A documentation page, opened in the documentation window (DocViewModel): market data sets and how one set inherits from another. Its text is in
/// its view.
/// </summary>
[ViewModel(Title = "Market Sets")]
public sealed class MarketSetsDocViewModel : StructuredViewModel
{
}
