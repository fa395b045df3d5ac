/*
 * Five statuses numbered 0 to 4; the default is Accepted.
 */
namespace MELVIFEN.FIX44
{
    public enum eCollInquiryStatus : int
    {
        Accepted = 0,
        AcceptedWithWarnings = 1,
        Completed = 2,
        CompletedWithWarnings = 3,
        Rejected = 4,
    }
}
