/*
 * Three affirm statuses numbered 1 to 3; zero is not a member.
 */
namespace MELVIFEN.FIX44
{
    public enum eAffirmStatus : int
    {
        Received = 1,
        ConfirmRejected = 2,
        Affirmed = 3,
    }
}
