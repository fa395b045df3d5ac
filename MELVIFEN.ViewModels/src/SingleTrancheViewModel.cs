namespace MELVIFEN.ViewModels;

/// <summary>
/// A single tranche of a CDS index or bespoke portfolio: its premium leg and its protection leg on the tranche
/// between the attachment point (strike) and the detachment point (barrier), then its upfront payment leg.
/// </summary>
public sealed class SingleTrancheViewModel : CDSViewModelBase
{
    public SingleTrancheViewModel(eDealType type, MainViewModel parent, bool enableCalculations) : base(type, parent, enableCalculations) { }
    public SingleTrancheViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <inheritdoc/>
    protected override void CreateLegs() => CreateLegs(eFamily.CreditTranche, eType.Tranche, eType.Tranche);
}
