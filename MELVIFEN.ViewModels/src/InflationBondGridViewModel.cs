namespace MELVIFEN.ViewModels;

/// <summary>
/// The market data analysis grid of the inflation-linked bonds of a bond family. Its view binds nothing and its one caller (MarketDataExtensions) is out of the build, so no such grid opens.
/// </summary>
public abstract class InflationBondGridViewModel(MarketDataAnalysisViewModel parent) : MDAnalysisViewModelBase(parent);
