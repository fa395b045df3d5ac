/*
 * Indexes the SABR parameters: Alpha 0, Beta 1, Rho 2, Shift 3.
 */
namespace MELVIFEN
{
    public enum eSabrParams
    {
        Alpha = 0, Beta, Rho, Shift
    }
}
