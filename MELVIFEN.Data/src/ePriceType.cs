/*
 * Classifies a price type as clean, dirty or nominal. A type that is not one of the two nominal
 * variants counts as not nominal.
 */
namespace MELVIFEN
{
    #region priceType

    public static class ePriceTypeExtensions
    {
        public static bool IsClean(this ePriceType priceType) => priceType is ePriceType.NominalClean or ePriceType.RealClean;
        public static bool IsDirty(this ePriceType priceType) => priceType is ePriceType.NominalDirty or ePriceType.RealDirty;
        public static bool IsNominal(this ePriceType priceType) => priceType is ePriceType.NominalClean or ePriceType.NominalDirty;
    }

    #endregion
}
