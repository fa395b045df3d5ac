/*
 * Cancel and New as negative ints, the same numbers eAdvTransType gives Cancel and New.
 */
namespace MELVIFEN.FIX44
{
    public enum eBidRequestTransType : int
    {
        Cancel = -102,
        New = -113,
    }
}
