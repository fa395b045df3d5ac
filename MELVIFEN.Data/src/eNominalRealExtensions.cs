/*
 * Maps a nominal-or-real choice to the matching dirty or clean price type. Any value other than
 * Nominal gives the real variant.
 */
namespace MELVIFEN
{
    #region nominalReal

    public static class eNominalRealExtensions
    {
        public static ePriceType GetDirty(this eNominalReal nominalOrReal) => nominalOrReal == eNominalReal.Nominal ? ePriceType.NominalDirty : ePriceType.RealDirty;
        public static ePriceType GetClean(this eNominalReal nominalOrReal) => nominalOrReal == eNominalReal.Nominal ? ePriceType.NominalClean : ePriceType.RealClean;
    }

    #endregion
}
