/*
 * New, Cancel and Replace as negative ints, with the same numbers that eSettlInstTransType gives
 * them.
 */
namespace MELVIFEN.FIX44
{
    public enum eAdvTransType : int
    {
        New = -113,
        Cancel = -102,
        Replace = -117,
    }
}
