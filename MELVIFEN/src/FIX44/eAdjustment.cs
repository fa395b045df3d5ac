/*
 * Three adjustment kinds numbered 1 to 3; zero matches none of them.
 */
namespace MELVIFEN.FIX44
{
    public enum eAdjustment : int
    {
        Cancel = 1,
        Error = 2,
        Correction = 3,
    }
}
