/*
 * Names quote conditions that fill -100 down to -151 without gaps, then 0 to 2 at the end. The
 * default, zero, is ReservedSAM.
 */
namespace MELVIFEN.FIX44;

public enum eQuoteCondition
{
    Open = -100,
    Closed = -101,
    ExchangeBest = -102,
    ConsolidatedBest = -103,
    Locked = -104,
    Crossed = -105,
    Depth = -106,
    FastTrading = -107,
    NonFirm = -108,
    /// <summary>
    /// Manual is -111 but is declared before -109 and -110, so code that relies on declaration
    /// order sees it out of numeric sequence.
    /// </summary>
    Manual = -111,
    OutrightPrice = -109,
    ImpliedPrice = -110,
    DepthOnOffer = -112,
    DepthOnBid = -113,
    Closing = -114,
    NewsDissemination = -115,
    TradingRange = -116,
    OrderInflux = -117,
    DueToRelated = -118,
    NewsPending = -119,
    AdditionalInfo = -120,
    AdditionalInfoDueToRelated = -121,
    Resume = -122,
    ViewOfCommon = -123,
    VolumeAlert = -124,
    OrderImbalance = -125,
    EquipmentChangeover = -126,
    NoOpen = -127,
    RegularETH = -128,
    AutomaticExecution = -129,
    AutomaticExecutionETH = -130,
    /// <summary>
    /// This value follows the run around it. Compare by exact value only.
    /// </summary>
    FastMarketETH = -131,
    InactiveETH = -132,
    Rotation = -133,
    RotationETH = -134,
    Halt = -135,
    HaltETH = -136,
    DueToNewsDissemination = -137,
    DueToNewsPending = -138,
    TradingResume = -139,
    OutOfSequence = -140,
    BidSpecialist = -141,
    OfferSpecialist = -142,
    BidOfferSpecialist = -143,
    EndOfDaySAM = -144,
    ForbiddenSAM = -145,
    FrozenSAM = -146,
    PreOpeningSAM = -147,
    OpeningSAM = -148,
    OpenSAM = -149,
    SurveillanceSAM = -150,
    SuspendedSAM = -151,
    /// <summary>
    /// The run turns positive here; ReservedSAM, at 0, is what an unset value holds.
    /// </summary>
    ReservedSAM = 0,
    NoActiveSAM = 1,
    /// <summary>
    /// Restricted, at 2, is the highest value in the type.
    /// </summary>
    Restricted = 2
}
