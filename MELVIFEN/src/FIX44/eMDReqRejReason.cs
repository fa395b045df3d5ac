/*
 * Names request rejection reasons: 0 through 9, then -100 down to -103. The default, zero, reads
 * as UnknownSymbol.
 */
namespace MELVIFEN.FIX44;

public enum eMDReqRejReason
{
    UnknownSymbol = 0,
    DuplicateMDReqID = 1,
    InsufficientBandwidth = 2,
    InsufficientPermissions = 3,
    UnsupportedSubscriptionRequestType = 4,
    UnsupportedMarketDepth = 5,
    UnsupportedMDUpdateType = 6,
    UnsupportedAggregatedBook = 7,
    UnsupportedMDEntryType = 8,
    UnsupportedTradingSessionID = 9,
    /// <summary>
    /// The negative codes start here, below every earlier value.
    /// </summary>
    UnsupportedScope = -100,
    UnsupportedOpenCloseSettleFlag = -101,
    UnsupportedMDImplicitDelete = -102,
    InsufficientCredit = -103
}
