/*
 * Five quantity types numbered 1 to 5; zero is not a member.
 */
namespace MELVIFEN.FIX44
{
    public enum eExpirationQtyType : int
    {
        AutoExercise = 1,
        NonAutoExercise = 2,
        FinalWillBeExercised = 3,
        ContraryIntention = 4,
        Difference = 5,
    }
}
