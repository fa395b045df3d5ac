namespace MELVIFEN.ViewModels;

/// <summary>
/// A 3D chart of a market data analysis window (a surface, drawn by the program's 3D chart view).
/// </summary>
public abstract class _3DChartViewModel : DockableViewModel
{
    protected _3DChartViewModel(MarketDataAnalysisViewModel parent) : base(parent) { }
}
