namespace MELVIFEN.ViewModels;

/// <summary>
/// A variance swap on an asset (FX pair, equity, commodity, crypto currency): one leg paying the realised variance
/// against the strike, on the variance sub-type of the deal type's asset class, on the user's default asset.
/// </summary>
public sealed class AssetVarianceSwapViewModel : DealViewModel
{
    public AssetVarianceSwapViewModel(eDealType type, MainViewModel parent, bool enableCalculations) : base(type, parent, enableCalculations) { }
    public AssetVarianceSwapViewModel(MELVIFENDeal deal, MainViewModel parent) : base(deal, parent) { }

    /// <summary>
    /// The swap's underlying type (its deal type's asset class), whether its notional is a vega or a variance
    /// notional, and that notional: its leg's.
    /// </summary>
    public BindableObject<eUnderlyingType> UnderlyingType => field ??= new(Enum.Parse<eUnderlyingType>(Type.GetAssetClass().ToString())) { PropertyName = nameof(UnderlyingType) };
    public BindableObject<eVarianceNotional> NotionalType { get; } = new(eVarianceNotional.Vega) { PropertyName = nameof(NotionalType) };
    public BindableNumeric<decimal> VegaOrVarianceNotional => Legs[0].Notional;

    /// <inheritdoc/>
    protected override void CreateLegs()
    {
        var assetClass = Type.GetAssetClass();
        Legs.Add(CreateAssetLeg(this, assetClass switch
        {
            eAssetClass.EQ => eSubType.EQ_VARIANCE,
            eAssetClass.CO => eSubType.CO_VARIANCE,
            eAssetClass.CC => eSubType.CC_VARIANCE,
            _ => eSubType.FX_VARIANCE,
        }, eType.Forward, UserViewModel.Instance?.GetDefaultAsset(assetClass)));
        ApplyDefaults();
    }

    /// <summary>
    /// A leg of the deal's asset class (in the FX family for FX pairs and crypto currencies), of the sub-type and
    /// type, on the underlying when one is given; an equity's, with its equity parameters (whether its dividends count).
    /// </summary>
    internal static LegViewModel CreateAssetLeg(DealViewModel deal, eSubType subType, eType type, string? underlying)
    {
        var leg = new LegViewModel(deal);
        leg.Family.SetValue(GetAssetFamily(deal.Type));
        leg.SubType.SetValue(subType);
        leg.Type.SetValue(type);
        if (!string.IsNullOrEmpty(underlying))
            leg.Underlying.SetValue(underlying);
        if (leg.Family_ == eFamily.Equity)
            leg.EquityParams = new() { Parent = leg };
        return leg;
    }

    /// <summary>
    /// The family of the legs of a deal type's asset class: Equity, Commodity, else FX (FX pairs and crypto currencies).
    /// </summary>
    internal static eFamily GetAssetFamily(eDealType type) => type.GetAssetClass() switch
    {
        eAssetClass.EQ => eFamily.Equity,
        eAssetClass.CO => eFamily.Commodity,
        _ => eFamily.FX,
    };
}
