namespace MELVIFEN;

public static class eRateTypeExtensions
{
    /// <summary>
    /// Whether the rate is a swap rate: a constant-maturity swap or treasury rate.
    /// </summary>
    public static bool IsCMSorCMT(this eRateType type) => type is eRateType.CMS or eRateType.CMSRFR or eRateType.CMT or eRateType.SWAP;

    /// <summary>
    /// Whether the rate is an IBOR or a term rate.
    /// </summary>
    public static bool IsIBOROrTermRate(this eRateType type) => type is eRateType.IBOR or eRateType.TERM;
}
