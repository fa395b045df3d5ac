namespace MELVIFEN.ViewModels;

/// <summary>
/// The market data analysis grid of the CDS spreads of a credit curve. Its view binds nothing and its one caller (MarketDataExtensions) is out of the build, so no such grid opens.
/// </summary>
public abstract class CDSGridViewModel(MarketDataAnalysisViewModel parent) : MDAnalysisViewModelBase(parent);
