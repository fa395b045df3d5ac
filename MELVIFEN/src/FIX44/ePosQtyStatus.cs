/*
 * Names quantity states 0 to 2; the default is Submitted.
 */
namespace MELVIFEN.FIX44;

public enum ePosQtyStatus
{
    Submitted = 0,
    Accepted = 1,
    Rejected = 2
}
