using System.Collections.ObjectModel;

namespace MELVIFEN.ViewModels;

/// <summary>
/// The markets a market data analysis window compares with its own, each under its name.
/// </summary>
public sealed class AdditionalMarketsViewModel : ViewModelBase
{
    /// <summary>
    /// The additional markets.
    /// </summary>
    public ObservableCollection<MarketDefinitionViewModel> Items { get; } = [];
}
