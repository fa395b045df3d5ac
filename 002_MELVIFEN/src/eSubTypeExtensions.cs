namespace MELVIFEN;

public static class eSubTypeExtensions
{
    /// <summary>
    /// True for the sub types whose underlying is an asset that can be held and delivered:
    /// equities, commodities, crypto currencies and, unless includeFX is false, FX.
    /// </summary>
    public static bool IsAsset(this eSubType subType, bool includeFX = true) =>
        subType is eSubType.EQUITY or eSubType.COMMODITY or eSubType.CRYPTO || includeFX && subType is eSubType.FX;
}
