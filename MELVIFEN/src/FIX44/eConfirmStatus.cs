/*
 * Five statuses numbered 1 to 5; zero is not a member.
 */
namespace MELVIFEN.FIX44
{
    public enum eConfirmStatus : int
    {
        Received = 1,
        MismatchedAccount = 2,
        MissingSettlementInstructions = 3,
        Confirmed = 4,
        RequestRejected = 5,
    }
}
