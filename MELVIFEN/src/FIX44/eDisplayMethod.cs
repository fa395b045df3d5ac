/*
 * Initial, New and Random numbered 1 to 3; zero names none.
 */
namespace MELVIFEN.FIX44
{
    public enum eDisplayMethod : int
    {
        Initial = 1,
        New = 2,
        Random = 3,
    }
}
