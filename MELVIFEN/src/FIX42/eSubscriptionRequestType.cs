/*
 * Three subscription request kinds numbered 0 to 2; an unset value reads as SNAPSHOT.
 */
namespace MELVIFEN.FIX42
{
    public enum eSubscriptionRequestType : int
    {
        SNAPSHOT = 0,
        SNAPSHOT_PLUS_UPDATES = 1,
        DISABLE_PREVIOUS = 2,
    }
}
