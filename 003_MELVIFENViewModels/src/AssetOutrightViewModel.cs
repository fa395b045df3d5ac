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
        // The leg is the deal's first before its fields are set, so that its end defaults to the spot date.
        var leg = new LegViewModel(this);
        Legs.Add(leg);
        leg.Family.SetValue(AssetVarianceSwapViewModel.GetAssetFamily(Type));
        leg.SubType.SetValue(eSubType.FX);
        leg.Type.SetValue(eType.Spot);
        ApplyDefaults();
    }
}
