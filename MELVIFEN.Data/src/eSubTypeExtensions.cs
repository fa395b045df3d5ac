namespace MELVIFEN;

public static class eSubTypeExtensions
{
    /// <summary>
    /// True for the sub types whose underlying is an asset that can be held and delivered:
    /// equities, commodities, crypto currencies and, unless includeFX is false, FX.
    /// </summary>
    public static bool IsAsset(this eSubType subType, bool includeFX = true) =>
        subType is eSubType.EQUITY or eSubType.COMMODITY or eSubType.CRYPTO or eSubType.Equity or eSubType.Index or eSubType.EQOption or eSubType.Commodity
        or eSubType.Energy or eSubType.Crypto or eSubType.CryptoOption or eSubType.CryptoForward || includeFX && subType is eSubType.FX or eSubType.FXOption or eSubType.FXForward;

    /// <summary>
    /// The asset class of the sub type's underlying.
    /// </summary>
    public static eAssetClass GetAssetClass(this eSubType subType)
    {
        var name = subType.ToString();
        if (name.Contains("Crypto") || name.StartsWith("CC_") || subType is eSubType.CRYPTO or eSubType.BTCOption or eSubType.VolCrypto or eSubType.PerpetualFuture or eSubType.Stablecoin or eSubType.USDStablecoin or eSubType.StablecoinFX)
            return eAssetClass.Crypto;
        if (name.StartsWith("FX") || subType is eSubType.BestFXBasket or eSubType.QuantoFXBasket or eSubType.QuantoFXCapped or eSubType.QuantoFXCappedOrKO or eSubType.QuantoFXVanilla)
            return eAssetClass.FX;
        if (name.StartsWith("EQ") || name.StartsWith("Equity") || name.StartsWith("IREquity") || subType is eSubType.Index or eSubType.PerformanceBasket or eSubType.BestEquityBasket or eSubType.CliquetBasket or eSubType.CliquetBestOf or eSubType.VarianceBasketCorrelation or eSubType.VarianceIndex or eSubType.VolatilityIndex or eSubType.VarianceSwapOption)
            return eAssetClass.EQ;
        if (name.StartsWith("CO") || name.StartsWith("Com") || name.StartsWith("PMC") || name.StartsWith("Carbon") || name.StartsWith("Power") || subType is eSubType.Energy or eSubType.GstRedemption or eSubType.LfsRedemption)
            return eAssetClass.CO;
        if (subType is eSubType.SEN or eSubType.SNP or eSubType.SNRLAC or eSubType.SUB or eSubType.SEC or eSubType.EQ or eSubType.CDS or eSubType.CDS_FWD_RATE)
            return eAssetClass.CR;
        return eAssetClass.IR;
    }

    public static bool IsFVA(this eSubType subType) => subType is eSubType.FX_FVA or eSubType.EQ_FVA or eSubType.CO_FVA or eSubType.CC_FVA or eSubType.FVACounterparty
        or eSubType.FVASwapOIS or eSubType.FVASwapBwd or eSubType.FVASwapFwd;

    public static bool IsVarianceSwap(this eSubType subType) => subType is eSubType.FX_VARIANCE or eSubType.EQ_VARIANCE or eSubType.CO_VARIANCE or eSubType.CC_VARIANCE or eSubType.VarianceIndex;

    public static bool IsVolSwap(this eSubType subType) => subType is eSubType.FX_VOL or eSubType.EQ_VOL or eSubType.CO_VOL or eSubType.CC_VOL or eSubType.VolCrypto or eSubType.VolatilityIndex;

    public static bool IsVolOrVarianceSwap(this eSubType subType) => subType.IsVolSwap() || subType.IsVarianceSwap();

    public static bool IsGammaSwap(this eSubType subType) => subType is eSubType.FX_GAMMA or eSubType.EQ_GAMMA or eSubType.CO_GAMMA or eSubType.CC_GAMMA;

    public static bool IsPerformance(this eSubType subType) => subType is eSubType.FX_PERFORMANCE or eSubType.EQ_PERFORMANCE or eSubType.CO_PERFORMANCE or eSubType.CC_PERFORMANCE
        or eSubType.Performance or eSubType.PerformanceBasket or eSubType.IREquityPerformance or eSubType.PMCCommodityPerformance or eSubType.PMIRPerformance;

    public static bool IsBestOfOrPerformance(this eSubType subType) => subType.IsPerformance() || subType.IsBestOf();

    /// <summary>
    /// Whether the leg pays the best (or worst) performance of a basket.
    /// </summary>
    public static bool IsBestOf(this eSubType subType) => subType is eSubType.FX_BESTOF or eSubType.FX_WORSTOF or eSubType.EQ_BESTOF or eSubType.EQ_WORSTOF
        or eSubType.BestEquityBasket or eSubType.BestFXBasket or eSubType.CliquetBestOf;

    public static bool IsBond(this eSubType subType) => subType is eSubType.BOND or eSubType.Bond or eSubType.ILBond or eSubType.ILVBond or eSubType.ILNBond or eSubType.IRBond
        or eSubType.CorporateBond or eSubType.InflationBond or eSubType.FuturesBond;
}
