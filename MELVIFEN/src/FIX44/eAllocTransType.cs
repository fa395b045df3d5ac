/*
 * Seven transaction types numbered 0 to 6; the default is New.
 */
namespace MELVIFEN.FIX44
{
    public enum eAllocTransType : int
    {
        New = 0,
        Replace = 1,
        Cancel = 2,
        Preliminary = 3,
        Calculated = 4,
        CalculatedWithoutPreliminary = 5,
        Reversal = 6,
    }
}
