/*
 * Execution instructions in two runs: 0 to 9, from StayOnOfferSide to StayOnBidSide, and a
 * negative run from NoCross at -100 down to BestExecution at -136. Zero is StayOnOfferSide, so an
 * unset value reads as that instruction. Members are plain numbers, not bit flags, so combining
 * them with a bitwise OR gives another member instead: NotHeld (1) | Work (2) is 3, which is
 * GoAlong.
 */
namespace MELVIFEN.FIX44
{
    public enum eExecInst : int
    {
        StayOnOfferSide = 0,
        NotHeld = 1,
        Work = 2,
        GoAlong = 3,
        OverTheDay = 4,
        Held = 5,
        ParticipateDoNotInitiate = 6,
        StrictScale = 7,
        TryToScale = 8,
        StayOnBidSide = 9,
        /// <summary>
        /// The negative run has no gaps, 37 members from -100 to -136, so a raw int n in this part
        /// is a member exactly when -136 &lt;= n &lt;= -100.
        /// </summary>
        NoCross = -100,
        OKToCross = -101,
        CallFirst = -102,
        PercentOfVolume = -103,
        DoNotIncrease = -104,
        DoNotReduce = -105,
        AllOrNone = -106,
        ReinstateOnSystemFailure = -107,
        InstitutionsOnly = -108,
        ReinstateOnTradingHalt = -109,
        CancelOnTradingHalt = -110,
        LastPeg = -111,
        MidPricePeg = -112,
        NonNegotiable = -113,
        OpeningPeg = -114,
        MarketPeg = -115,
        CancelOnSystemFailure = -116,
        PrimaryPeg = -117,
        Suspend = -118,
        FixedPegToLocalBestBidOrOfferAtTimeOfOrder = -119,
        CustomerDisplayInstruction = -120,
        Netting = -121,
        PegToVWAP = -122,
        TradeAlong = -123,
        TryToStop = -124,
        CancelIfNotBest = -125,
        TrailingStopPeg = -126,
        StrictLimit = -127,
        IgnorePriceValidityChecks = -128,
        PegToLimitPrice = -129,
        WorkToTargetStrategy = -130,
        IntermarketSweep = -131,
        ExternalRoutingAllowed = -132,
        ExternalRoutingNotAllowed = -133,
        ImbalanceOnly = -134,
        SingleExecutionRequestedForBlockTrade = -135,
        BestExecution = -136,
    }
}
