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
    protected override void CreateLegs()
    {
        foreach (var payRec in new[] { eBuySell.Buy, eBuySell.Sell })
        {
            var leg = new LegViewModel(this);
            leg.Family.SetValue(eFamily.CDO);
            leg.Type.SetValue(eType.CDS);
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
