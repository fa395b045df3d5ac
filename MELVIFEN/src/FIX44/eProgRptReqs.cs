/*
 * Names three report request codes, 1 to 3; zero is unnamed.
 */
namespace MELVIFEN.FIX44;

public enum eProgRptReqs
{
    BuySideRequests = 1,
    SellSideSends = 2,
    RealTimeExecutionReports = 3
}
