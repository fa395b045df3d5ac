/*
 * Five ID sources as negative ints, with -105 skipped; zero is unnamed.
 */
namespace MELVIFEN.FIX44
{
    public enum eExDestinationIDSource : int
    {
        BIC = -101,
        GeneralIdentifier = -102,
        Proprietary = -103,
        ISOCountryCode = -104,
        MIC = -106,
    }
}
