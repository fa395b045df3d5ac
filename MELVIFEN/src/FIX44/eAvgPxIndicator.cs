/*
 * Three choices numbered 0 to 2; the default is NoAveragePricing.
 */
namespace MELVIFEN.FIX44
{
    public enum eAvgPxIndicator : int
    {
        NoAveragePricing = 0,
        Trade = 1,
        LastTrade = 2,
    }
}
