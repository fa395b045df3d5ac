/*
 * Codes are single bits: 1, 2, 4 and 8. The type has no [Flags], so a combination such as 3 prints
 * as a number.
 */
namespace MELVIFEN.FIX44;

public enum eNetworkRequestType
{
    Snapshot = 1,
    Subscribe = 2,
    StopSubscribing = 4,
    LevelOfDetail = 8
}
