namespace MELVIFEN.ViewModels;

/// <summary>
/// An autocallable deal: a deal of several legs with an autocall clause naming the legs that pay its coupons; the
/// clause is written to and read from the deal definition's target feature.
/// </summary>
public class AutoCallableViewModel : DealMultiLegViewModel
{
    public AutoCallableViewModel(eDealType type, MainViewModel parent, bool enableCalculations) : base(type, parent, enableCalculations) { }
    public AutoCallableViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <summary>
    /// The autocall clause.
    /// </summary>
    public AutoCallClauseViewModel Clause { get; } = new();

    /// <inheritdoc/>
    protected override void InitLegs(DealDefinition dealDefinition)
    {
        base.InitLegs(dealDefinition);
        if (dealDefinition.Target?.CouponLegs is { } couponLegs)
            Clause.CouponLegs.SetValue(couponLegs);
    }

    /// <inheritdoc/>
    public override DealDefinition GetDealDefinition()
    {
        var definition = base.GetDealDefinition();
        definition.Target = new MELVIFENTarget { CouponLegs = Clause.CouponLegs.Value };
        return definition;
    }
}
