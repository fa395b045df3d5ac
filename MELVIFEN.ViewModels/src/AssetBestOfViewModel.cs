namespace MELVIFEN.ViewModels;

/// <summary>
/// An option on the best performance of a basket (of FX pairs, or of equities), then its premium leg.
/// </summary>
public sealed class AssetBestOfViewModel : OptionViewModel
{
    public AssetBestOfViewModel(eDealType type, MainViewModel parent, bool enableCalculations) : base(type, parent, enableCalculations) { }
    public AssetBestOfViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <summary>
    /// The basket of the option leg.
    /// </summary>
    public UnderlyingBase? Und => Legs.FirstOrDefault()?.Underlying.Und;

    /// <summary>
    /// Whether the option pays on the best or the worst performance of the basket.
    /// </summary>
    public BindableObject<eBestOfType> PayOffType { get; } = new(eBestOfType.BestOf) { PropertyName = nameof(PayOffType) };

    /// <inheritdoc/>
    protected override LegViewModel CreateOptionLeg() =>
        AssetVarianceSwapViewModel.CreateAssetLeg(this, Type.GetAssetClass() == eAssetClass.EQ ? eSubType.BestEquityBasket : eSubType.BestFXBasket, eType.Call, null);
}
