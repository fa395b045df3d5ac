/*
 * Account ID sources numbered 1 to 5, plus Other at 99, leaving 6 to 98 unnamed.
 */
namespace MELVIFEN.FIX44
{
    public enum eAcctIDSource : int
    {
        BIC = 1,
        SIDCode = 2,
        TFM = 3,
        OMGEO = 4,
        DTCCCode = 5,
        Other = 99,
    }
}
