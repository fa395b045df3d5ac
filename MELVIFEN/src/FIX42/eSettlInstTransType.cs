/*
 * Three transaction kinds, NEW, CANCEL and REPLACE, each a distinct negative int.
 */
namespace MELVIFEN.FIX42
{
    public enum eSettlInstTransType : int
    {
        NEW = -113,
        CANCEL = -102,
        REPLACE = -117,
    }
}
