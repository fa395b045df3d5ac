namespace MELVIFEN.ViewModels;

/// <summary>
/// An option on the performance of an asset between two dates.
/// </summary>
public sealed class AssetPerformanceOptionViewModel : OptionViewModel
{
    public AssetPerformanceOptionViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.Equity_Performance_Option, parent, enableCalculations) { }
    public AssetPerformanceOptionViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <inheritdoc/>
    protected override LegViewModel CreateOptionLeg() => CreateLeg(eFamily.Flow, eSubType.IREquityPerformance, eType.Call);
}
