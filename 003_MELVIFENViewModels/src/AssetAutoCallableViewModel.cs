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
        var performance = new LegViewModel(this);
        performance.Family.SetValue(eFamily.Flow);
        var (subType, underlying) = Type.GetAssetClass() switch
        {
            eAssetClass.EQ => (eSubType.EQ_PERFORMANCE, UserViewModel.Instance?.DefaultEquity.Value),
            eAssetClass.CO => (eSubType.CO_PERFORMANCE, UserViewModel.Instance?.DefaultCommodity.Value),
            eAssetClass.CC => (eSubType.CC_PERFORMANCE, CryptoCurrency.AllNames.FirstOrDefault()),
            _ => (eSubType.FX_PERFORMANCE, UserViewModel.Instance?.DefaultFxPair.Value),
        };
        performance.SubType.SetValue(subType);
        performance.Type.SetValue(eType.Forward);
        if (!string.IsNullOrEmpty(underlying))
            performance.Underlying.SetValue(underlying);
        Legs.Add(performance);
        Legs.Add(CreateLeg(eSubType.IRFixed, eType.Fixed, eBuySell.Sell));
        Clause.CouponLegs.SetValue("2");
        ApplyDefaults();
    }
}
