namespace MELVIFEN.ViewModels;

/// <summary>
/// An FX swap: a near and a far exchange of the same pair, the far leg copying the near leg's hidden fields.
/// </summary>
public sealed class FxSwapViewModel : DealMultiLegViewModel
{
    public FxSwapViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.Fx_Swap, parent, enableCalculations) { }
    public FxSwapViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <summary>
    /// The fields of the far leg that copy the near leg's.
    /// </summary>
    public static readonly IReadOnlySet<string> HiddenPropertiesToCopy = FrozenOrderedSet.Create("Underlying", "Notional", "Notional_CCY", "Settlement");

    /// <inheritdoc/>
    protected override void CreateLegs()
    {
        foreach (var payRec in new[] { eBuySell.Buy, eBuySell.Sell })
        {
            var leg = new LegViewModel(this);
            leg.Family.SetValue(eFamily.FX);
            leg.SubType.SetValue(eSubType.FX);
            leg.Type.SetValue(eType.Forward);
            leg.Pay_Rec.SetValue(payRec);
            Legs.Add(leg);
        }
        ApplyDefaults();
    }
}
