/*
 * BookEntry at 1 and Bearer at 2; zero names neither.
 */
namespace MELVIFEN.FIX44
{
    public enum eDeliveryForm : int
    {
        BookEntry = 1,
        Bearer = 2,
    }
}
