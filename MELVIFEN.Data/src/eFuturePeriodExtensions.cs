/*
 * Treats none, Daily, P0 and OTC_Daily all as daily future periods.
 */
namespace MELVIFEN
{
    public static class eFuturePeriodExtensions
    {
        public static bool IsDaily(this eFuturePeriod futurePeriod)
            => futurePeriod is eFuturePeriod.none or eFuturePeriod.Daily or eFuturePeriod.P0 or eFuturePeriod.OTC_Daily;
    }
}
