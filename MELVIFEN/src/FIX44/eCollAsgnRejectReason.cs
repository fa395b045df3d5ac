/*
 * Reject reasons numbered 0 to 5, plus Other at 99; the default is UnknownDeal, at 0.
 */
namespace MELVIFEN.FIX44
{
    public enum eCollAsgnRejectReason : int
    {
        UnknownDeal = 0,
        UnknownOrInvalidInstrument = 1,
        UnauthorizedTransaction = 2,
        InsufficientCollateral = 3,
        InvalidTypeOfCollateral = 4,
        ExcessiveSubstitution = 5,
        Other = 99,
    }
}
