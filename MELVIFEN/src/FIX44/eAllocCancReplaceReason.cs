/*
 * Two reasons numbered 1 and 2, plus Other at 99; zero names none.
 */
namespace MELVIFEN.FIX44
{
    public enum eAllocCancReplaceReason : int
    {
        OriginalDetailsIncomplete = 1,
        ChangeInUnderlyingOrderDetails = 2,
        Other = 99,
    }
}
