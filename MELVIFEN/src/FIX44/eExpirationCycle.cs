/*
 * Two cycles; the default, 0, is ExpireOnTradingSessionClose.
 */
namespace MELVIFEN.FIX44
{
    public enum eExpirationCycle : int
    {
        ExpireOnTradingSessionClose = 0,
        ExpireOnTradingSessionOpen = 1,
    }
}
