/*
 * Four settlement instruction modes numbered 0 to 3; the default value is DEFAULT.
 */
namespace MELVIFEN.FIX42
{
    public enum eSettlInstMode : int
    {
        DEFAULT = 0,
        STANDING_INSTRUCTIONS_PROVIDED = 1,
        SPECIFIC_ALLOCATION_ACCOUNT_OVERRIDING = 2,
        SPECIFIC_ALLOCATION_ACCOUNT_STANDING = 3,
    }
}
