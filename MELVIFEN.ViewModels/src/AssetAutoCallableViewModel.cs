namespace MELVIFEN.ViewModels;

/// <summary>
/// An autocallable on an asset (FX pair, equity, commodity, crypto currency): a leg on the asset's performance and a
/// fixed coupon leg, the clause's coupon leg; the legs' underlying is the deal's.
/// </summary>
public sealed class AssetAutoCallableViewModel : AutoCallableViewModel
{
    public AssetAutoCallableViewModel(eDealType type, MainViewModel parent, bool enableCalculations) : base(type, parent, enableCalculations) { }
    public AssetAutoCallableViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <summary>
    /// The asset: its first leg's underlying.
    /// </summary>
    public BindableUnderlying Underlying => Legs[0].Underlying;

    /// <inheritdoc/>
    protected override void CreateLegs()
    {
        var assetClass = Type.GetAssetClass();
        var performance = AssetVarianceSwapViewModel.CreateAssetLeg(this, assetClass switch
        {
            eAssetClass.EQ => eSubType.EQ_PERFORMANCE,
            eAssetClass.CO => eSubType.CO_PERFORMANCE,
            eAssetClass.CC => eSubType.CC_PERFORMANCE,
            _ => eSubType.FX_PERFORMANCE,
        }, eType.Forward, UserViewModel.Instance?.GetDefaultAsset(assetClass));
        Legs.Add(performance);
        Legs.Add(CreateLeg(eSubType.IRFixed, eType.Fixed, eBuySell.Sell));
        Clause.CouponLegs.SetValue("2");
        ApplyDefaults();
    }
}
