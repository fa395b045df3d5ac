namespace MELVIFEN.ViewModels;

/// <summary>
/// A recovery swap: a credit default swap whose upfront leg keeps its own roll convention.
/// </summary>
public sealed class RecoverySwapViewModel : CDSViewModelBase
{
    public RecoverySwapViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.Recovery_Swap, parent, enableCalculations) { }
    public RecoverySwapViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }
}
