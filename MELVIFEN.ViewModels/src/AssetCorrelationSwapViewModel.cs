namespace MELVIFEN.ViewModels;

/// <summary>
/// A correlation swap on a basket of FX pairs: one leg paying the realised correlation against the strike, on the
/// first FX basket of the static data.
/// </summary>
public sealed class AssetCorrelationSwapViewModel : DealViewModel
{
    public AssetCorrelationSwapViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.Fx_Correlation_Swap, parent, enableCalculations) { }
    public AssetCorrelationSwapViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <inheritdoc/>
    protected override void CreateLegs()
    {
        Legs.Add(AssetVarianceSwapViewModel.CreateAssetLeg(this, eSubType.CorrelationSwap, eType.Forward, StaticData.GetAllFXBaskets().FirstOrDefault()));
        ApplyDefaults();
    }
}
