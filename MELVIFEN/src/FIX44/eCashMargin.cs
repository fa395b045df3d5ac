/*
 * Cash, MarginOpen and MarginClose numbered 1 to 3; zero matches none.
 */
namespace MELVIFEN.FIX44
{
    public enum eCashMargin : int
    {
        Cash = 1,
        MarginOpen = 2,
        MarginClose = 3,
    }
}
