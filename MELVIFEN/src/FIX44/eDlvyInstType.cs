/*
 * Cash and Securities as negative ints; zero matches neither.
 */
namespace MELVIFEN.FIX44
{
    public enum eDlvyInstType : int
    {
        Cash = -102,
        Securities = -118,
    }
}
