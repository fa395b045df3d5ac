namespace MELVIFEN.ViewModels;

/// <summary>
/// A variance swap on an asset (FX pair, equity, commodity, crypto currency): one leg paying the realised variance
/// against the strike, on the variance sub-type of the deal type's asset class.
/// </summary>
public sealed class AssetVarianceSwapViewModel : DealViewModel
{
    public AssetVarianceSwapViewModel(eDealType type, MainViewModel parent, bool enableCalculations) : base(type, parent, enableCalculations) { }
    public AssetVarianceSwapViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <inheritdoc/>
    protected override void CreateLegs()
    {
        var leg = new LegViewModel(this);
        leg.Family.SetValue(eFamily.Flow);
        leg.SubType.SetValue(Type.GetAssetClass() switch
        {
            eAssetClass.EQ => eSubType.EQ_VARIANCE,
            eAssetClass.CO => eSubType.CO_VARIANCE,
            eAssetClass.CC => eSubType.CC_VARIANCE,
            _ => eSubType.FX_VARIANCE,
        });
        leg.Type.SetValue(eType.Forward);
        Legs.Add(leg);
        ApplyDefaults();
    }
}
