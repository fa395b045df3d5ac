namespace MELVIFEN.ViewModels;

/// <summary>
/// A phoenix deal: a deal of several legs with an autocall clause naming the legs that pay its coupons; the clause
/// is written to and read from the deal definition's phoenix feature.
/// </summary>
public sealed class PhoenixDealViewModel : DealMultiLegViewModel
{
    public PhoenixDealViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.Phoenix, parent, enableCalculations) { }
    public PhoenixDealViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <summary>
    /// The autocall clause.
    /// </summary>
    public AutoCallClauseViewModel Clause { get; } = new();

    /// <inheritdoc/>
    protected override void InitLegs(DealDefinition dealDefinition)
    {
        base.InitLegs(dealDefinition);
        if (dealDefinition.Phoenix?.CouponLegs is { } couponLegs)
            Clause.CouponLegs.SetValue(couponLegs);
    }

    /// <inheritdoc/>
    public override DealDefinition GetDealDefinition()
    {
        var definition = base.GetDealDefinition();
        definition.Phoenix = new MELVIFENPhoenix { CouponLegs = Clause.CouponLegs.Value };
        return definition;
    }
}
