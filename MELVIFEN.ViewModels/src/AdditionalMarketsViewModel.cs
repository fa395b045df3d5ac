using System.Collections.ObjectModel;
using MELVIFEN.Data.Properties;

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

    /// <summary>
    /// Opens the additional markets in a window of their own, where the user edits them.
    /// </summary>
    public AsyncRelayCommand OpenCommand => _OpenCommand ??= CreateCommand(() => ShowWindow(true, eWindow.ConfigWindow, Resources.AdditionalMarkets));
    private AsyncRelayCommand? _OpenCommand;
}
