/*
 * Three bid types numbered 1 to 3; zero is not a member.
 */
namespace MELVIFEN.FIX44
{
    public enum eBidType : int
    {
        NonDisclosed = 1,
        Disclosed = 2,
        NoBiddingProcess = 3,
    }
}
