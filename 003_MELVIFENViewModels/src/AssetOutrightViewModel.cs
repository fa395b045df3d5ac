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
        var leg = new LegViewModel(this);
        leg.Family.SetValue(eFamily.FX);
        leg.SubType.SetValue(eSubType.FX);
        leg.Type.SetValue(eType.Spot);
        Legs.Add(leg);
        ApplyDefaults();
    }
}
