/*
 * Names match status codes 0 to 2; the default is Compared.
 */
namespace MELVIFEN.FIX44;

public enum eMatchStatus
{
    Compared = 0,
    Uncompared = 1,
    AdvisoryOrAlert = 2
}
