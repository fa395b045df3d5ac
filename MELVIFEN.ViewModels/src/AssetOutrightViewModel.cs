namespace MELVIFEN.ViewModels;

/// <summary>
/// An outright purchase or sale of an asset, delivered on its spot date.
/// </summary>
public sealed class AssetOutrightViewModel : DealViewModel
{
    public AssetOutrightViewModel(eDealType type, MainViewModel parent, bool enableCalculations) : base(type, parent, enableCalculations) { }
    public AssetOutrightViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <inheritdoc/>
    protected override void CreateLegs()
    {
        // An exchange (sub-type FX) of the user's default asset of the deal type's asset class; the leg is the deal's
        // first before its defaults are applied, so that its end defaults to the spot date.
        Legs.Add(AssetVarianceSwapViewModel.CreateAssetLeg(this, eSubType.FX, eType.Spot, UserViewModel.Instance?.GetDefaultAsset(Type.GetAssetClass())));
        ApplyDefaults();
    }
}
