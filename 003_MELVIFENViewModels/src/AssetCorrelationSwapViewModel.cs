namespace MELVIFEN.ViewModels;

/// <summary>
/// A correlation swap on a basket of FX pairs: one leg paying the realised correlation against the strike.
/// </summary>
public sealed class AssetCorrelationSwapViewModel : DealViewModel
{
    public AssetCorrelationSwapViewModel(MainViewModel parent, bool enableCalculations) : base(eDealType.Fx_Correlation_Swap, parent, enableCalculations) { }
    public AssetCorrelationSwapViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <inheritdoc/>
    protected override void CreateLegs()
    {
        var leg = new LegViewModel(this);
        leg.Family.SetValue(eFamily.Flow);
        leg.SubType.SetValue(eSubType.CorrelationSwap);
        leg.Type.SetValue(eType.Forward);
        Legs.Add(leg);
        ApplyDefaults();
    }
}
