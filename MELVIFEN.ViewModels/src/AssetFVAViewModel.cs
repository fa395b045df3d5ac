namespace MELVIFEN.ViewModels;

/// <summary>
/// A forward volatility agreement on an asset (FX pair, equity, commodity, crypto currency): one forward leg on the
/// FVA sub-type of the deal type's asset class, on the user's default asset, its strike a volatility fixed at the
/// strike fixing date.
/// </summary>
public sealed class AssetFVAViewModel : DealViewModel
{
    public AssetFVAViewModel(eDealType type, MainViewModel parent, bool enableCalculations) : base(type, parent, enableCalculations) { }
    public AssetFVAViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <inheritdoc/>
    protected override void CreateLegs()
    {
        var assetClass = Type.GetAssetClass();
        Legs.Add(AssetVarianceSwapViewModel.CreateAssetLeg(this, assetClass switch
        {
            eAssetClass.EQ => eSubType.EQ_FVA,
            eAssetClass.CO => eSubType.CO_FVA,
            eAssetClass.CC => eSubType.CC_FVA,
            _ => eSubType.FX_FVA,
        }, eType.Forward, UserViewModel.Instance?.GetDefaultAsset(assetClass)));
        ApplyDefaults();
    }
}
