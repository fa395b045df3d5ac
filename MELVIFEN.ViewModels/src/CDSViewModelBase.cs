namespace MELVIFEN.ViewModels;

/// <summary>
/// A credit default swap: its premium (fee) leg, its protection leg and its upfront payment leg, which pays the
/// difference of the two at the standard coupon (or the notional times the unit premium when one is given); the
/// protection leg copies the fee leg's hidden fields.
/// </summary>
public abstract class CDSViewModelBase : DealViewModel
{
    protected CDSViewModelBase(eDealType type, MainViewModel parent, bool enableCalculations) : base(type, parent, enableCalculations) { }
    protected CDSViewModelBase(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <summary>
    /// The upfront per unit of notional, when given.
    /// </summary>
    public BindableObject<decimal?> UnitPremium { get; } = new((decimal?)null) { PropertyName = nameof(UnitPremium) };

    /// <summary>
    /// The fields of the protection leg that copy the fee leg's.
    /// </summary>
    public IReadOnlySet<string> HiddenPropertiesToCopy { get; } = FrozenOrderedSet.Create("Underlying", "Notional", "Notional_CCY", "Start_Date", "End_Date", "Calendar", "Restructuring", "Barrier");

    /// <inheritdoc/>
    protected override void CreateLegs() => CreateLegs(eFamily.CDS, eType.CDS, eType.CDS);

    /// <summary>
    /// The premium leg (bought) and the protection leg (sold) of the family and types, then the upfront payment leg.
    /// </summary>
    protected void CreateLegs(eFamily family, eType feeType, eType protectionType)
    {
        foreach (var (type, payRec) in new[] { (feeType, eBuySell.Buy), (protectionType, eBuySell.Sell) })
        {
            var leg = new LegViewModel(this);
            leg.Family.SetValue(family);
            leg.Type.SetValue(type);
            leg.Pay_Rec.SetValue(payRec);
            Legs.Add(leg);
        }
        Legs.Add(NewCashFlow());
        ApplyDefaults();
    }

    /// <summary>
    /// The cash flows come after the upfront payment leg (the third).
    /// </summary>
    protected override bool IsCashFlow(MELVIFENLeg leg) => Legs.Count > 2 && base.IsCashFlow(leg);
}
