/*
 * Kinds of identifier for a security, from a plain name to ISIN or FIGI.
 */
namespace MELVIFEN
{
    public enum eSecurityId { Name, ISIN, SEDOL, CUSIP, FIGI, BB_UNIQUE }
}
