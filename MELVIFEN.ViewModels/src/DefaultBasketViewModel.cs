namespace MELVIFEN.ViewModels;

/// <summary>
/// An nth-to-default basket: its premium leg and its protection leg on a basket of credit names, paying on the
/// nth default (the barrier), then its upfront payment leg.
/// </summary>
public sealed class DefaultBasketViewModel : CDSViewModelBase
{
    public DefaultBasketViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.Default_Basket, parent, enableCalculations) { }
    public DefaultBasketViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <inheritdoc/>
    protected override void CreateLegs() => CreateLegs(eFamily.CDO, eType.CDS, eType.CDS);
}
