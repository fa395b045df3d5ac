/*
 * Holds the same names and numbers as eAccountType, with 5 skipped, but as a distinct type, so
 * moving a value between them needs an explicit cast.
 */
namespace MELVIFEN.FIX44
{
    public enum eAllocAccountType : int
    {
        CarriedCustomerSide = 1,
        CarriedNonCustomerSide = 2,
        HouseTrader = 3,
        FloorTrader = 4,
        CarriedNonCustomerSideCrossMargined = 6,
        HouseTraderCrossMargined = 7,
        JointBackOfficeAccount = 8,
    }
}
