/*
 * Three choices numbered 0 to 2; the default is None.
 */
namespace MELVIFEN.FIX44
{
    public enum eCrossPrioritization : int
    {
        None = 0,
        BuySideIsPrioritized = 1,
        SellSideIsPrioritized = 2,
    }
}
