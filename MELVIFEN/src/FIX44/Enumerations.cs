/*
 * Defines int-backed enumerations that give named codes for quotes, registrations, securities,
 * settlement, sides, trade reports, trading sessions, units and users. Each member has an explicit
 * value, so a cast to int, or from int, uses that fixed number and not the member's position.
 * Reordering or inserting members leaves every number unchanged, but editing a value changes the
 * result of every cast. Several enums mix non-negative and negative values, and several have no
 * member equal to 0, which makes default(T) an unnamed value there. Casting any other int succeeds
 * without error and yields a value that no member names.
 */
using System;
namespace MELVIFEN.FIX44;

/// <summary>
/// NoAcknowledgement is 0, so default(eQuoteResponseLevel) and any unassigned field of this type
/// read as NoAcknowledgement.
/// </summary>
public enum eQuoteResponseLevel : int
{
    NoAcknowledgement = 0,
    AcknowledgeOnlyNegativeOrErroneousQuotes = 1,
    AcknowledgeEachQuoteMessage = 2,
}


/// <summary>
/// Values run 0 to 15 with no gaps, so any int in that range casts to a named member and any int
/// outside it does not.
/// </summary>
public enum eQuoteStatus : int
{
    Accepted = 0,
    CancelForSymbol = 1,
    CanceledForSecurityType = 2,
    CanceledForUnderlying = 3,
    CanceledAll = 4,
    Rejected = 5,
    RemovedFromMarket = 6,
    Expired = 7,
    Query = 8,
    QuoteNotFound = 9,
    Pending = 10,
    Pass = 11,
    LockedMarketWarning = 12,
    CrossMarketWarning = 13,
    CanceledDueToLockMarket = 14,
    CanceledDueToCrossMarket = 15,
}


public enum eQuoteType : int
{
    Indicative = 0,
    Tradeable = 1,
    RestrictedTradeable = 2,
    Counter = 3,
}


/// <summary>
/// SecondaryOrderID is 0, so it is what a default-initialised field of this type holds.
/// </summary>
public enum eRefOrderIDSource : int
{
    SecondaryOrderID = 0,
    OrderID = 1,
    MDEntryID = 2,
    QuoteEntryID = 3,
}


/// <summary>
/// No member equals 0, so default(eRegistRejReasonCode) is unnamed and its ToString gives "0";
/// Other at 99 leaves 19 to 98 unnamed.
/// </summary>
public enum eRegistRejReasonCode : int
{
    InvalidAccountType = 1,
    InvalidTaxExemptType = 2,
    InvalidOwnershipType = 3,
    NoRegDetails = 4,
    InvalidRegSeqNo = 5,
    InvalidRegDetails = 6,
    InvalidMailingDetails = 7,
    InvalidMailingInstructions = 8,
    InvalidInvestorID = 9,
    InvalidInvestorIDSource = 10,
    InvalidDateOfBirth = 11,
    InvalidCountry = 12,
    InvalidDistribInstns = 13,
    InvalidPercentage = 14,
    InvalidPaymentMethod = 15,
    InvalidAccountName = 16,
    InvalidAgentCode = 17,
    InvalidAccountNum = 18,
    Other = 99,
}


/// <summary>
/// All values are negative and none is 0, and the declared order is not the numeric order: sorted
/// by value the members run Rejected (-117), Reminder (-113), Held (-107), Accepted (-100).
/// </summary>
public enum eRegistStatus : int
{
    Accepted = -100,
    Rejected = -117,
    Held = -107,
    Reminder = -113,
}


/// <summary>
/// Replace (1) is declared after Cancel (2); Enum.GetValues sorts by value, so it returns New,
/// Replace, Cancel.
/// </summary>
public enum eRegistTransType : int
{
    New = 0,
    Cancel = 2,
    Replace = 1,
}


public enum eResponseTransportType : int
{
    Inband = 0,
    OutOfBand = 1,
}


public enum eRoundingDirection : int
{
    RoundToNearest = 0,
    RoundDown = 1,
    RoundUp = 2,
}


/// <summary>
/// The members start at 1, so default(eRoutingType) is 0, which no member names.
/// </summary>
public enum eRoutingType : int
{
    TargetFirm = 1,
    TargetList = 2,
    BlockFirm = 3,
    BlockList = 4,
}


/// <summary>
/// No member is 0, so an unset field of this type holds an unnamed value.
/// </summary>
public enum eScope : int
{
    LocalMarket = 1,
    National = 2,
    Global = 3,
}


/// <summary>
/// Members 1 to 9 are followed by members from -100 to -111. Enum.GetValues sorts by unsigned
/// magnitude, so it lists CUSIP through ConsolidatedTapeAssociation first, then LetterOfCredit
/// (-111) up to BloombergSymbol (-100).
/// </summary>
public enum eSecurityIDSource : int
{
    CUSIP = 1,
    SEDOL = 2,
    QUIK = 3,
    ISINNumber = 4,
    RICCode = 5,
    ISOCurrencyCode = 6,
    ISOCountryCode = 7,
    ExchangeSymbol = 8,
    ConsolidatedTapeAssociation = 9,
    BloombergSymbol = -100,
    Wertpapier = -101,
    Dutch = -102,
    Valoren = -103,
    Sicovam = -104,
    Belgian = -105,
    Common = -106,
    ClearingHouse = -107,
    ISDAFpMLSpecification = -108,
    OptionPriceReportingAuthority = -109,
    ISDAFpMLURL = -110,
    LetterOfCredit = -111,
}


public enum eSecurityListRequestType : int
{
    Symbol = 0,
    SecurityTypeAnd = 1,
    Product = 2,
    TradingSessionID = 3,
    AllSecurities = 4,
}


/// <summary>
/// ValidRequest is 0, so a default-initialised value of this type reads as ValidRequest.
/// </summary>
public enum eSecurityRequestResult : int
{
    ValidRequest = 0,
    InvalidOrUnsupportedRequest = 1,
    NoInstrumentsFound = 2,
    NotAuthorizedToRetrieveInstrumentData = 3,
    InstrumentDataTemporarilyUnavailable = 4,
    RequestForInstrumentDataNotSupported = 5,
}


public enum eSecurityRequestType : int
{
    RequestSecurityIdentityAndSpecifications = 0,
    RequestSecurityIdentityForSpecifications = 1,
    RequestListSecurityTypes = 2,
    RequestListSecurities = 3,
}


/// <summary>
/// The values start at 1, so the default of 0 is unnamed.
/// </summary>
public enum eSecurityResponseType : int
{
    AcceptAsIs = 1,
    AcceptWithRevisions = 2,
    ListOfSecurityTypesReturnedPerRequest = 3,
    ListOfSecuritiesReturnedPerRequest = 4,
    RejectSecurityProposal = 5,
    CannotMatchSelectionCriteria = 6,
}


public enum eSecurityStatus : int
{
    Active = 1,
    Inactive = 2,
}


/// <summary>
/// 11 is skipped between MarketOnCloseImbalanceSell (10) and NoMarketImbalance (12).
/// (eSecurityTradingStatus)11 is an unnamed value, and Enum.IsDefined returns false for it.
/// </summary>
public enum eSecurityTradingStatus : int
{
    OpeningDelay = 1,
    TradingHalt = 2,
    Resume = 3,
    NoOpen = 4,
    PriceIndication = 5,
    TradingRangeIndication = 6,
    MarketImbalanceBuy = 7,
    MarketImbalanceSell = 8,
    MarketOnCloseImbalanceBuy = 9,
    MarketOnCloseImbalanceSell = 10,
    NoMarketImbalance = 12,
    NoMarketOnCloseImbalance = 13,
    ITSPreOpening = 14,
    NewPriceIndication = 15,
    TradeDisseminationTime = 16,
    ReadyToTrade = 17,
    NotAvailableForTrading = 18,
    NotTradedOnThisMarket = 19,
    UnknownOrInvalid = 20,
    PreOpen = 21,
    OpeningRotation = 22,
    FastMarket = 23,
}


/// <summary>
/// Every value is negative and none is 0, so the default is unnamed, and so are the numbers between
/// -112 and -100 that the three members skip.
/// </summary>
public enum eSecurityUpdateAction : int
{
    Add = -100,
    Delete = -103,
    Modify = -112,
}


/// <summary>
/// Holds the same two numbers as eUnderlyingFXRateCalc (Multiply -112, Divide -103) but is a
/// separate type. An explicit cast between the two keeps the number, so for these members it keeps
/// the name as well.
/// </summary>
public enum eSettlCurrFxRateCalc : int
{
    Multiply = -112,
    Divide = -103,
}


public enum eSettlDeliveryType : int
{
    Versus = 0,
    Free = 1,
    TriParty = 2,
    HoldInCustody = 3,
}


/// <summary>
/// Default is 0, and values run 0 to 5 without gaps.
/// </summary>
public enum eSettlInstMode : int
{
    Default = 0,
    StandingInstructionsProvided = 1,
    SpecificAllocationAccountOverriding = 2,
    SpecificAllocationAccountStanding = 3,
    SpecificOrderForASingleAccount = 4,
    RequestReject = 5,
}


/// <summary>
/// Other at 99 sits far above the other members, which run 0 to 2; numbers in between are unnamed.
/// </summary>
public enum eSettlInstReqRejCode : int
{
    UnableToProcessRequest = 0,
    UnknownAccount = 1,
    NoMatchingSettlementInstructionsFound = 2,
    Other = 99,
}


public enum eSettlInstSource : int
{
    BrokerCredit = 1,
    Institution = 2,
    Investor = 3,
}


/// <summary>
/// All four values are negative and none is 0; sorted by value the members run Restate (-119),
/// Replace (-117), New (-113), Cancel (-102).
/// </summary>
public enum eSettlInstTransType : int
{
    New = -113,
    Cancel = -102,
    Replace = -117,
    Restate = -119,
}


public enum eSettlPriceType : int
{
    Final = 1,
    Theoretical = 2,
}


/// <summary>
/// All values are negative, and the declared order is not the numeric order: RegularTradingHours
/// (-117) is the smallest and ElectronicTradingHours (-104) the largest.
/// </summary>
public enum eSettlSessID : int
{
    Intraday = -108,
    RegularTradingHours = -117,
    ElectronicTradingHours = -104,
    EndOfDay = -105,
}


/// <summary>
/// Regular is 0, so it is the default, and values run 0 to 9 without gaps; the last two members
/// move to -101 and -102, so BrokenDate is greater than FXSpotNextSettlement.
/// </summary>
public enum eSettlType : int
{
    Regular = 0,
    Cash = 1,
    NextDay = 2,
    TPlus2 = 3,
    TPlus3 = 4,
    TPlus4 = 5,
    Future = 6,
    WhenAndIfIssued = 7,
    SellersOption = 8,
    TPlus5 = 9,
    BrokenDate = -101,
    FXSpotNextSettlement = -102,
}


public enum eShortSaleReason : int
{
    DealerSoldShort = 0,
    DealerSoldShortExempt = 1,
    SellingCustomerSoldShort = 2,
    SellingCustomerSoldShortExempt = 3,
    QualifiedServiceRepresentative = 4,
    QSROrAGUContraSideSoldShortExempt = 5,
}


/// <summary>
/// Buy starts at 1, so default(eSide) is 0 and unnamed. Members 1 to 9 are followed by members from
/// -100 down to -106: (eSide)(-100) is CrossShortExempt, while (eSide)10 is an unnamed value.
/// </summary>
public enum eSide : int
{
    Buy = 1,
    Sell = 2,
    BuyMinus = 3,
    SellPlus = 4,
    SellShort = 5,
    SellShortExempt = 6,
    Undisclosed = 7,
    Cross = 8,
    CrossShort = 9,
    CrossShortExempt = -100,
    AsDefined = -101,
    Opposite = -102,
    Subscribe = -103,
    Redeem = -104,
    Lend = -105,
    Borrow = -106,
}


/// <summary>
/// The values start at 1, so the default of 0 is unnamed.
/// </summary>
public enum eSideMultiLegReportingType : int
{
    SingleSecurity = 1,
    IndividualLegOfAMultilegSecurity = 2,
    MultilegSecurity = 3,
}


public enum eSideValueInd : int
{
    SideValue1 = 1,
    SideValue2 = 2,
}


/// <summary>
/// Other is 0 here, unlike enums whose Other is 99 or 999, so a default-initialised value reads as
/// Other.
/// </summary>
public enum eStandInstDbType : int
{
    Other = 0,
    DTCSID = 1,
    ThomsonALERT = 2,
    AGlobalCustodian = 3,
    AccountNet = 4,
}


/// <summary>
/// The values start at 1, so a default value of 0 matches no member.
/// </summary>
public enum eStatusValue : int
{
    Connected = 1,
    NotConnectedUnexpected = 2,
    NotConnectedExpected = 3,
    InProcess = 4,
}


/// <summary>
/// Values run 1 to 24 without gaps, so 0 and 25 or more are unnamed when cast.
/// </summary>
public enum eStrategyParameterType : int
{
    Int = 1,
    Length = 2,
    NumInGroup = 3,
    SeqNum = 4,
    TagNum = 5,
    Float = 6,
    Qty = 7,
    Price = 8,
    PriceOffset = 9,
    Amt = 10,
    Percentage = 11,
    Char = 12,
    Boolean = 13,
    String = 14,
    MultipleCharValue = 15,
    Currency = 16,
    Exchange = 17,
    MonthYear = 18,
    UTCTimestamp = 19,
    UTCTimeOnly = 20,
    LocalMktDate = 21,
    UTCDateOnly = 22,
    Data = 23,
    MultipleStringValue = 24,
}


/// <summary>
/// Snapshot is 0, so an unset value of this type means Snapshot.
/// </summary>
public enum eSubscriptionRequestType : int
{
    Snapshot = 0,
    SnapshotAndUpdates = 1,
    DisablePreviousSnapshot = 2,
}


/// <summary>
/// Two negative values and no 0, so the default is unnamed; WhenIssued (-780) compares less than
/// EUCPWithLumpSumInterest (-255).
/// </summary>
public enum eSymbolSfx : int
{
    EUCPWithLumpSumInterest = -255,
    WhenIssued = -780,
}


/// <summary>
/// The values start at 1, so the default of 0 is unnamed.
/// </summary>
public enum eTargetStrategy : int
{
    VWAP = 1,
    Participate = 2,
    MininizeMarketImpact = 3,
}


/// <summary>
/// None is 0 and is the default; Other at 999 leaves 30 to 998 unnamed.
/// </summary>
public enum eTaxAdvantageType : int
{
    None = 0,
    MaxiISA = 1,
    TESSA = 2,
    MiniCashISA = 3,
    MiniStocksAndSharesISA = 4,
    MiniInsuranceISA = 5,
    CurrentYearPayment = 6,
    PriorYearPayment = 7,
    AssetTransfer = 8,
    EmployeePriorYear = 9,
    EmployeeCurrentYear = 10,
    EmployerPriorYear = 11,
    EmployerCurrentYear = 12,
    NonFundPrototypeIRA = 13,
    NonFundQualifiedPlan = 14,
    DefinedContributionPlan = 15,
    IRA = 16,
    IRARollover = 17,
    KEOGH = 18,
    ProfitSharingPlan = 19,
    US401K = 20,
    SelfDirectedIRA = 21,
    US403b = 22,
    US457 = 23,
    RothIRAPrototype = 24,
    RothIRANonPrototype = 25,
    RothConversionIRAPrototype = 26,
    RothConversionIRANonPrototype = 27,
    EducationIRAPrototype = 28,
    EducationIRANonPrototype = 29,
    Other = 999,
}


/// <summary>
/// The values start at 1, so the default is unnamed.
/// </summary>
public enum eTerminationType : int
{
    Overnight = 1,
    Term = 2,
    Flexible = 3,
    Open = 4,
}


public enum eTickDirection : int
{
    PlusTick = 0,
    ZeroPlusTick = 1,
    MinusTick = 2,
    ZeroMinusTick = 3,
}


/// <summary>
/// Day is 0, so an order time-in-force left at default reads as Day; values run 0 to 7 without
/// gaps.
/// </summary>
public enum eTimeInForce : int
{
    Day = 0,
    GoodTillCancel = 1,
    AtTheOpening = 2,
    ImmediateOrCancel = 3,
    FillOrKill = 4,
    GoodTillCrossing = 5,
    GoodTillDate = 6,
    AtTheClose = 7,
}


/// <summary>
/// All values are negative and out of declared order, so relational comparison follows the numbers,
/// for example Year (-873) &lt; Week (-814) &lt; Month (-558) &lt; Second (-118) &lt; Minute (-112)
/// &lt; Hour (-107).
/// </summary>
public enum eTimeUnit : int
{
    Hour = -107,
    Minute = -112,
    Second = -118,
    Day = -103,
    Week = -814,
    Month = -558,
    Year = -873,
}


public enum eTradSesMethod : int
{
    Electronic = 1,
    OpenOutcry = 2,
    TwoParty = 3,
}


public enum eTradSesMode : int
{
    Testing = 1,
    Simulated = 2,
    Production = 3,
}


/// <summary>
/// Unknown is 0, so default(eTradSesStatus) reads as Unknown.
/// </summary>
public enum eTradSesStatus : int
{
    Unknown = 0,
    Halted = 1,
    Open = 2,
    Closed = 3,
    PreOpen = 4,
    PreClose = 5,
    RequestRejected = 6,
}


/// <summary>
/// Only 1 and 99 are named, so every number in between casts to an unnamed value.
/// </summary>
public enum eTradSesStatusRejReason : int
{
    UnknownOrInvalidTradingSessionID = 1,
    Other = 99,
}


public enum eTradeAllocIndicator : int
{
    AllocationNotRequired = 0,
    AllocationRequired = 1,
    UseAllocationProvidedWithTheTrade = 2,
    AllocationGiveUpExecutor = 3,
    AllocationFromExecutor = 4,
    AllocationToClaimAccount = 5,
}


/// <summary>
/// Most values are negative, in a block from -100 to -151 that skips -114 and a block from -200 to
/// -219. Cancel is 0 and the last four members run 1 to 4, so default(eTradeCondition) is Cancel.
/// Cancel is declared between -210 and -211, but declaration order does not affect any value.
/// </summary>
public enum eTradeCondition : int
{
    Cash = -100,
    AveragePriceTrade = -101,
    CashTrade = -102,
    NextDay = -103,
    Opening = -104,
    IntradayTradeDetail = -105,
    Rule127Trade = -106,
    Rule155Trade = -107,
    SoldLast = -108,
    NextDayTrade = -109,
    Opened = -110,
    Seller = -111,
    Sold = -112,
    StoppedStock = -113,
    ImbalanceMoreBuyers = -115,
    ImbalanceMoreSellers = -116,
    OpeningPrice = -117,
    BargainCondition = -118,
    ConvertedPriceIndicator = -119,
    ExchangeLast = -120,
    FinalPriceOfSession = -121,
    ExPit = -122,
    Crossed = -123,
    TradesResultingFromManual = -124,
    TradesResultingFromIntermarketSweep = -125,
    VolumeOnly = -126,
    DirectPlus = -127,
    Acquisition = -128,
    Bunched = -129,
    Distribution = -130,
    BunchedSale = -131,
    SplitTrade = -132,
    CancelStopped = -133,
    CancelETH = -134,
    CancelStoppedETH = -135,
    OutOfSequenceETH = -136,
    CancelLastETH = -137,
    SoldLastSaleETH = -138,
    CancelLast = -139,
    SoldLastSale = -140,
    CancelOpen = -141,
    CancelOpenETH = -142,
    OpenedSaleETH = -143,
    CancelOnly = -144,
    CancelOnlyETH = -145,
    LateOpenETH = -146,
    AutoExecutionETH = -147,
    Reopen = -148,
    ReopenETH = -149,
    Adjusted = -150,
    AdjustedETH = -151,
    Spread = -200,
    SpreadETH = -201,
    Straddle = -202,
    StraddleETH = -203,
    Stopped = -204,
    StoppedETH = -205,
    RegularETH = -206,
    Combo = -207,
    ComboETH = -208,
    OfficialClosingPrice = -209,
    PriorReferencePrice = -210,
    Cancel = 0,
    StoppedSoldLast = -211,
    StoppedOutOfSequence = -212,
    OfficalClosingPrice = -213,
    CrossedOld = -214,
    FastMarket = -215,
    AutomaticExecution = -216,
    FormT = -217,
    BasketIndex = -218,
    BurstBasket = -219,
    ImpliedTrade = 1,
    MarketplaceEnteredTrade = 2,
    MultiAssetClassMultilegTrade = 3,
    MultilegToMultilegTrade = 4,
}


public enum eTradeHandlingInstr : int
{
    TradeConfirmation = 0,
    TwoPartyReport = 1,
    OnePartyReportForMatching = 2,
    OnePartyReportForPassThrough = 3,
    AutomatedFloorOrderRouting = 4,
}


/// <summary>
/// Successful is 0, so a default value reads as Successful; Other at 99 leaves 5 to 98 unnamed.
/// </summary>
public enum eTradeReportRejectReason : int
{
    Successful = 0,
    InvalidPartyInformation = 1,
    UnknownInstrument = 2,
    UnauthorizedToReportTrades = 3,
    InvalidTradeType = 4,
    Other = 99,
}


public enum eTradeReportTransType : int
{
    New = 0,
    Cancel = 1,
    Replace = 2,
    Release = 3,
    Reverse = 4,
    CancelDueToBackOutOfTrade = 5,
}


/// <summary>
/// Values run 0 to 15 without gaps; Submit is 0 and is the default.
/// </summary>
public enum eTradeReportType : int
{
    Submit = 0,
    Alleged = 1,
    Accept = 2,
    Decline = 3,
    Addendum = 4,
    No = 5,
    TradeReportCancel = 6,
    LockedIn = 7,
    Defaulted = 8,
    InvalidCMTA = 9,
    Pended = 10,
    AllegedNew = 11,
    AllegedAddendum = 12,
    AllegedNo = 13,
    AllegedTradeReportCancel = 14,
    AllegedTradeBreak = 15,
}


/// <summary>
/// 6 and 7 are skipped between InvalidDestinationRequested (5) and TradeRequestTypeNotSupported
/// (8), and Other sits at 99.
/// </summary>
public enum eTradeRequestResult : int
{
    Successful = 0,
    InvalidOrUnknownInstrument = 1,
    InvalidTypeOfTradeRequested = 2,
    InvalidParties = 3,
    InvalidTransportTypeRequested = 4,
    InvalidDestinationRequested = 5,
    TradeRequestTypeNotSupported = 8,
    NotAuthorized = 9,
    Other = 99,
}


public enum eTradeRequestStatus : int
{
    Accepted = 0,
    Completed = 1,
    Rejected = 2,
}


public enum eTradeRequestType : int
{
    AllTrades = 0,
    MatchedTradesMatchingCriteria = 1,
    UnmatchedTradesThatMatchCriteria = 2,
    UnreportedTradesThatMatchCriteria = 3,
    AdvisoriesThatMatchCriteria = 4,
}


public enum eTrdRegTimestampType : int
{
    ExecutionTime = 1,
    TimeIn = 2,
    TimeOut = 3,
    BrokerReceipt = 4,
    BrokerExecution = 5,
    DeskReceipt = 6,
}


/// <summary>
/// 2 is skipped, so AcceptedWithErrors is 3, and (eTrdRptStatus)2 is unnamed.
/// </summary>
public enum eTrdRptStatus : int
{
    Accepted = 0,
    Rejected = 1,
    AcceptedWithErrors = 3,
}


/// <summary>
/// 12 and 13 are skipped between ACATS (11) and AI (14); the remaining members run 14 to 32.
/// </summary>
public enum eTrdSubType : int
{
    CMTA = 0,
    InternalTransferOrAdjustment = 1,
    ExternalTransferOrTransferOfAccount = 2,
    RejectForSubmittingSide = 3,
    AdvisoryForContraSide = 4,
    OffsetDueToAnAllocation = 5,
    OnsetDueToAnAllocation = 6,
    DifferentialSpread = 7,
    ImpliedSpreadLegExecutedAgainstAnOutright = 8,
    TransactionFromExercise = 9,
    TransactionFromAssignment = 10,
    ACATS = 11,
    AI = 14,
    B = 15,
    K = 16,
    LC = 17,
    M = 18,
    N = 19,
    NM = 20,
    NR = 21,
    P = 22,
    PA = 23,
    PC = 24,
    PN = 25,
    R = 26,
    RO = 27,
    RT = 28,
    SW = 29,
    T = 30,
    WN = 31,
    WT = 32,
}


/// <summary>
/// 21 is skipped between OptionCabinetTrade (20) and PrivatelyNegotiatedTrades (22); all other
/// values from 0 to 47 are named.
/// </summary>
public enum eTrdType : int
{
    RegularTrade = 0,
    BlockTrade = 1,
    EFP = 2,
    Transfer = 3,
    LateTrade = 4,
    TTrade = 5,
    WeightedAveragePriceTrade = 6,
    BunchedTrade = 7,
    LateBunchedTrade = 8,
    PriorReferencePriceTrade = 9,
    AfterHoursTrade = 10,
    ExchangeForRisk = 11,
    ExchangeForSwap = 12,
    ExchangeOfFuturesFor = 13,
    ExchangeOfOptionsForOptions = 14,
    TradingAtSettlement = 15,
    AllOrNone = 16,
    FuturesLargeOrderExecution = 17,
    ExchangeOfFuturesForFutures = 18,
    OptionInterimTrade = 19,
    OptionCabinetTrade = 20,
    PrivatelyNegotiatedTrades = 22,
    SubstitutionOfFuturesForForwards = 23,
    ErrorTrade = 24,
    SpecialCumDividend = 25,
    SpecialExDividend = 26,
    SpecialCumCoupon = 27,
    SpecialExCoupon = 28,
    CashSettlement = 29,
    SpecialPrice = 30,
    GuaranteedDelivery = 31,
    SpecialCumRights = 32,
    SpecialExRights = 33,
    SpecialCumCapitalRepayments = 34,
    SpecialExCapitalRepayments = 35,
    SpecialCumBonus = 36,
    SpecialExBonus = 37,
    LargeTrade = 38,
    WorkedPrincipalTrade = 39,
    BlockTrades = 40,
    NameChange = 41,
    PortfolioTransfer = 42,
    ProrogationBuy = 43,
    ProrogationSell = 44,
    OptionExercise = 45,
    DeltaNeutralTransaction = 46,
    FinancingTransaction = 47,
}


/// <summary>
/// Two negative values and no 0, so the default is unnamed; FIXED (-105) compares less than DIFF
/// (-103).
/// </summary>
public enum eUnderlyingCashType : int
{
    FIXED = -105,
    DIFF = -103,
}


public enum eUnderlyingFXRateCalc : int
{
    Divide = -103,
    Multiply = -112,
}


/// <summary>
/// The values are 2, 4 and 5, so 0, 1 and 3 are unnamed, including the default.
/// </summary>
public enum eUnderlyingSettlementType : int
{
    TPlus1 = 2,
    TPlus3 = 4,
    TPlus4 = 5,
}


/// <summary>
/// All values are negative and declared out of numeric order; Tons at -1571 is the smallest, so it
/// comes first when members are sorted by value.
/// </summary>
public enum eUnitOfMeasure : int
{
    BillionCubicFeet = -101,
    OneMillionBTU = -112,
    MegawattHours = -113,
    MillionBarrels = -114,
    Barrels = -102,
    Bushels = -278,
    Gallons = -106,
    Pounds = -137,
    TroyOunces = -140,
    MetricTons = -145,
    Tons = -1571,
    USDollars = -120,
}


/// <summary>
/// Normal is 0, so it is the default.
/// </summary>
public enum eUrgency : int
{
    Normal = 0,
    Flash = 1,
    Background = 2,
}


public enum eUserRequestType : int
{
    LogOnUser = 1,
    LogOffUser = 2,
    ChangePasswordForUser = 3,
    RequestIndividualUserStatus = 4,
}


/// <summary>
/// Values run 1 to 6, so the default of 0 is unnamed.
/// </summary>
public enum eUserStatus : int
{
    LoggedIn = 1,
    NotLoggedIn = 2,
    UserNotRecognised = 3,
    PasswordIncorrect = 4,
    PasswordChanged = 5,
    Other = 6,
}
