/*
 * Two request kinds at 1 and 2; zero matches neither.
 */
namespace MELVIFEN.FIX44
{
    public enum eCxlRejResponseTo : int
    {
        OrderCancelRequest = 1,
        OrderCancelReplaceRequest = 2,
    }
}
