/*
 * Names match kinds: 1 through 7, plus negative codes that are scattered and declared out of
 * numeric order. Compare these by exact value, not by range.
 */
namespace MELVIFEN.FIX44;

public enum eMatchType
{
    OnePartyTradeReport = 1,
    TwoPartyTradeReport = 2,
    ConfirmedTradeReport = 3,
    AutoMatch = 4,
    CrossAuction = 5,
    CounterOrderSelection = 6,
    CallAuction = 7,
    ACTAcceptedTrade = -498,
    ACTDefaultTrade = -499,
    ACTDefaultAfterM2 = -500,
    ACTM6Match = -501,
    /// <summary>
    /// This run, -184 to -188, is declared after the -498 block but lies above it in value, and
    /// just above -216.
    /// </summary>
    ExactMatchPlus4BadgesExecTime = -184,
    ExactMatchPlus4Badges = -185,
    ExactMatchPlus2BadgesExecTime = -186,
    ExactMatchPlus2Badges = -187,
    ExactMatchPlusExecTime = -188,
    StampedAdvisoriesOrSpecialistAccepts = -216,
    A1ExactMatchSummarizedQuantity = -652,
    A2ExactMatchSummarizedQuantity = -653,
    A3ExactMatchSummarizedQuantity = -654,
    A4ExactMatchSummarizedQuantity = -655,
    A5ExactMatchSummarizedQuantity = -656,
    ExactMatchMinusBadgesTimes = -496,
    SummarizedMatchMinusBadgesTimes = -497,
    OCSLockedIn = -531
}
