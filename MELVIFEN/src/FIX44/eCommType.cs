/*
 * Six types numbered 1 to 6 without gaps; zero matches none of them.
 */
namespace MELVIFEN.FIX44
{
    public enum eCommType : int
    {
        PerUnit = 1,
        Percent = 2,
        Absolute = 3,
        PercentageWaivedCashDiscount = 4,
        PercentageWaivedEnhancedUnits = 5,
        PointsPerBondOrContract = 6,
    }
}
