/*
 * Account types numbered 1 to 8 with 5 skipped; eAllocAccountType repeats the same names and
 * numbers as a separate type.
 */
namespace MELVIFEN.FIX44
{
    public enum eAccountType : int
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
