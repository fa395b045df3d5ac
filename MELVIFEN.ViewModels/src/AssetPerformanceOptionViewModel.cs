namespace MELVIFEN.ViewModels;

/// <summary>
/// An option on the performance of an asset between two dates.
/// </summary>
public sealed class AssetPerformanceOptionViewModel : OptionViewModel
{
    public AssetPerformanceOptionViewModel(eDealType type, MainViewModel parent, bool enableCalculations) : base(type, parent, enableCalculations) { }
    public AssetPerformanceOptionViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <inheritdoc/>
    protected override LegViewModel CreateOptionLeg() => CreateLeg(eFamily.Flow, eSubType.IREquityPerformance, eType.Call);
}
