/*
 * Four offset types numbered 0 to 3; the default is Price.
 */
namespace MELVIFEN.FIX44
{
    public enum eDiscretionOffsetType : int
    {
        Price = 0,
        BasisPoints = 1,
        Ticks = 2,
        PriceTier = 3,
    }
}
