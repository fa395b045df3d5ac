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
    protected override void CreateLegs()
    {
        foreach (var payRec in new[] { eBuySell.Buy, eBuySell.Sell })
        {
            var leg = new LegViewModel(this);
            leg.Family.SetValue(eFamily.CreditTranche);
            leg.Type.SetValue(eType.Tranche);
            leg.Pay_Rec.SetValue(payRec);
            Legs.Add(leg);
        }
        var upfront = new LegViewModel(this);
        upfront.Family.SetValue(eFamily.Flow);
        upfront.SubType.SetValue(eSubType.IRCashflow);
        upfront.Type.SetValue(eType.FixedCashflow);
        Legs.Add(upfront);
        ApplyDefaults();
    }
}
