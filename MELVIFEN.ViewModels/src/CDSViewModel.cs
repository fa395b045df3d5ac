namespace MELVIFEN.ViewModels;

/// <summary>
/// A credit default swap on a single name (CDS) or on an index (CDS_Index), as its base builds it.
/// </summary>
public sealed class CDSViewModel : CDSViewModelBase
{
    public CDSViewModel(eDealType type, MainViewModel parent, bool enableCalculations) : base(type, parent, enableCalculations) { }
    public CDSViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }
}
