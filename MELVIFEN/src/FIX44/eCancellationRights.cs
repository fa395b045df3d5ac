/*
 * Four cancellation rights choices as negative ints, not in numeric order; zero matches none.
 */
namespace MELVIFEN.FIX44
{
    public enum eCancellationRights : int
    {
        Yes = -124,
        NoExecutionOnly = -113,
        NoWaiverAgreement = -112,
        NoInstitutional = -114,
    }
}
