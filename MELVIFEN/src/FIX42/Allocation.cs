/*
 * Defines data classes for allocation, settlement-instruction, bid and list-trading messages; each
 * derives from Message, and the nested classes that form their list entries derive from FIXBase.
 * No member carries logic: every property is an auto-property, so values are stored as given, and
 * nothing checks ranges, links related fields or fills in derived values. Optional scalars use
 * nullable types and stay null until set, while non-nullable value fields start at their type's
 * zero value. Every list property starts as an empty list, so entries can be added right after
 * construction.
 */
using System.Collections.Generic;
using MELVIFEN.FIX;
using MELVIFEN.External;

namespace MELVIFEN.FIX42
{
    /// <summary>
    /// Header-level trade facts sit in scalars beside three independent lists of orders, executions
    /// and account entries; nothing here sums the AllocShares of NoAllocs entries against Shares.
    /// </summary>
    public class Allocation : Message
    {
        public string AllocID { get; set; }
        /// <summary>
        /// Being a non-nullable enum, this reads as the value 0 of eAllocTransType until assigned,
        /// which cannot be told apart from an explicit assignment of that value; Side below behaves
        /// the same way.
        /// </summary>
        public eAllocTransType AllocTransType { get; set; }
        public string RefAllocID { get; set; }
        public string AllocLinkID { get; set; }
        public eAllocLinkType? AllocLinkType { get; set; }
        public eSide Side { get; set; }
        public string Symbol { get; set; }
        public string SymbolSfx { get; set; }
        public string SecurityID { get; set; }
        /// <summary>
        /// SecurityID and IDSource are separate properties, and neither is required or inferred
        /// from the other here.
        /// </summary>
        public eIDSource? IDSource { get; set; }
        public string SecurityType { get; set; }
        public string MaturityMonthYear { get; set; }
        public int? MaturityDay { get; set; }
        public ePutOrCall? PutOrCall { get; set; }
        public decimal? StrikePrice { get; set; }
        /// <summary>
        /// A nullable char lets an unset attribute be told apart from the char '\0'.
        /// </summary>
        public char? OptAttribute { get; set; }
        public decimal? ContractMultiplier { get; set; }
        public decimal? CouponRate { get; set; }
        public string SecurityExchange { get; set; }
        public string Issuer { get; set; }
        /// <summary>
        /// The length and the encoded string are set separately, and neither is computed from the
        /// other, so EncodedIssuerLen stays null unless assigned. The same holds for the other
        /// Encoded*Len and Encoded* pairs in this file.
        /// </summary>
        public int? EncodedIssuerLen { get; set; }
        public string EncodedIssuer { get; set; }
        public string SecurityDesc { get; set; }
        public int? EncodedSecurityDescLen { get; set; }
        public string EncodedSecurityDesc { get; set; }
        /// <summary>
        /// Shares has no null state and reads 0m until set. Decimal keeps base-ten quantities
        /// exact, so 0.1m + 0.2m equals 0.3m, which double arithmetic does not give.
        /// </summary>
        public decimal Shares { get; set; }
        public string LastMkt { get; set; }
        public string TradingSessionID { get; set; }
        public decimal AvgPx { get; set; }
        public string Currency { get; set; }
        /// <summary>
        /// The precision is only stored; AvgPx is not rounded by it here, so an AvgPx of 10.12345m
        /// stays as given even if the precision is set to 2.
        /// </summary>
        public int? AvgPrxPrecision { get; set; }
        public LocalMarketDate TradeDate { get; set; }
        /// <summary>
        /// TradeDate and TransactTime are stored as given; no conversion between local market dates
        /// and UTC timestamps happens in this class.
        /// </summary>
        public UtcTimeStamp TransactTime { get; set; }
        public eSettlmntTyp? SettlmntTyp { get; set; }
        public LocalMarketDate FutSettDate { get; set; }
        /// <summary>
        /// These totals are not derived from Shares and AvgPx: with Shares 100m and AvgPx 10.5m,
        /// GrossTradeAmt stays null rather than 1050m until a caller assigns it.
        /// </summary>
        public decimal? GrossTradeAmt { get; set; }
        public decimal? NetMoney { get; set; }
        public eOpenClose? OpenClose { get; set; }
        public string Text { get; set; }
        public int? EncodedTextLen { get; set; }
        public string EncodedText { get; set; }
        public int? NumDaysInterest { get; set; }
        public decimal? AccruedInterestRate { get; set; }
        /// <summary>
        /// The setter lets a caller replace the list, and assigning null would make a later Add
        /// throw NullReferenceException. The initializer only protects a freshly built instance.
        /// </summary>
        public List<NoOrdersGroup> NoOrders { get; set; } = new List<NoOrdersGroup>();
        public List<NoExecsGroup> NoExecs { get; set; } = new List<NoExecsGroup>();
        public List<NoAllocsGroup> NoAllocs { get; set; } = new List<NoAllocsGroup>();

        /// <summary>
        /// The full name is Allocation.NoOrdersGroup, a type distinct from
        /// NewOrderList.NoOrdersGroup and ListStatus.NoOrdersGroup despite the shared simple name,
        /// so entries must be copied field by field to move between them.
        /// </summary>
        public class NoOrdersGroup : FIXBase
        {
            public string ClOrdID { get; set; }
            public string OrderID { get; set; }
            public string SecondaryOrderID { get; set; }
            public string ListID { get; set; }
            public string WaveNo { get; set; }
        }

        /// <summary>
        /// Every field is nullable or a string, so a new entry has all four values null until
        /// filled.
        /// </summary>
        public class NoExecsGroup : FIXBase
        {
            public decimal? LastShares { get; set; }
            public string ExecID { get; set; }
            public decimal? LastPx { get; set; }
            public eLastCapacity? LastCapacity { get; set; }
        }

        /// <summary>
        /// AllocShares is this entry's one non-nullable value and reads 0m until set. Each entry
        /// owns its own NoMiscFees list, so fees added to one entry never appear on another.
        /// </summary>
        public class NoAllocsGroup : FIXBase
        {
            public string AllocAccount { get; set; }
            public decimal? AllocPrice { get; set; }
            public decimal AllocShares { get; set; }
            public eProcessCode? ProcessCode { get; set; }
            public string BrokerOfCredit { get; set; }
            public bool? NotifyBrokerOfCredit { get; set; }
            public eAllocHandlInst? AllocHandlInst { get; set; }
            public string AllocText { get; set; }
            public int? EncodedAllocTextLen { get; set; }
            public string EncodedAllocText { get; set; }
            public string ExecBroker { get; set; }
            public string ClientID { get; set; }
            /// <summary>
            /// Commission and CommType are independent nullables; a commission amount can be stored
            /// with no type and the reverse.
            /// </summary>
            public decimal? Commission { get; set; }
            public eCommType? CommType { get; set; }
            public decimal? AllocAvgPx { get; set; }
            public decimal? AllocNetMoney { get; set; }
            /// <summary>
            /// Nothing converts between currencies here: an AllocNetMoney of 1000m with
            /// SettlCurrFxRate 1.25m leaves SettlCurrAmt null, not 1250m, until it is assigned.
            /// </summary>
            public decimal? SettlCurrAmt { get; set; }
            public string SettlCurrency { get; set; }
            public decimal? SettlCurrFxRate { get; set; }
            public eSettlCurrFxRateCalc? SettlCurrFxRateCalc { get; set; }
            public decimal? AccruedInterestAmt { get; set; }
            public eSettlInstMode? SettlInstMode { get; set; }

            /// <summary>
            /// The initializer runs per NoAllocsGroup instance, so each entry gets a fresh empty
            /// fee list.
            /// </summary>
            public List<NoMiscFeesGroup> NoMiscFees { get; set; } = new List<NoMiscFeesGroup>();

            /// <summary>
            /// Nested two levels deep, this type is named Allocation.NoAllocsGroup.NoMiscFeesGroup
            /// from outside.
            /// </summary>
            public class NoMiscFeesGroup : FIXBase
            {
                public decimal? MiscFeeAmt { get; set; }
                public string MiscFeeCurr { get; set; }
                public eMiscFeeType? MiscFeeType { get; set; }
            }
        }
    }

    /// <summary>
    /// AllocStatus is the only non-nullable enum and reads as value 0 until set. AllocRejCode is
    /// stored independently, and nothing here ties it to the status.
    /// </summary>
    public class AllocationACK : Message
    {
        public string ClientID { get; set; }
        public string ExecBroker { get; set; }
        public string AllocID { get; set; }
        public LocalMarketDate TradeDate { get; set; }
        public UtcTimeStamp TransactTime { get; set; }
        public eAllocStatus AllocStatus { get; set; }
        public eAllocRejCode? AllocRejCode { get; set; }
        public string Text { get; set; }
        public int? EncodedTextLen { get; set; }
        public string EncodedText { get; set; }
    }

    /// <summary>
    /// The message is flat, with no lists. SettlInstTransType, SettlInstMode and SettlInstSource
    /// are non-nullable enums, each reading as value 0 until assigned.
    /// </summary>
    public class SettlementInstructions : Message
    {
        public string SettlInstID { get; set; }
        public eSettlInstTransType SettlInstTransType { get; set; }
        public string SettlInstRefID { get; set; }
        public eSettlInstMode SettlInstMode { get; set; }
        public eSettlInstSource SettlInstSource { get; set; }
        public string AllocAccount { get; set; }
        public eSettlLocation? SettlLocation { get; set; }
        public LocalMarketDate TradeDate { get; set; }
        public string AllocID { get; set; }
        public string LastMkt { get; set; }
        public string TradingSessionID { get; set; }
        /// <summary>
        /// Unlike Allocation.Side, Side is nullable here, so an unset side stays null.
        /// </summary>
        public eSide? Side { get; set; }
        public string SecurityType { get; set; }
        public UtcTimeStamp EffectiveTime { get; set; }
        public UtcTimeStamp TransactTime { get; set; }
        public string ClientID { get; set; }
        public string ExecBroker { get; set; }
        public eStandInstDbType? StandInstDbType { get; set; }
        public string StandInstDbName { get; set; }
        public string StandInstDbID { get; set; }
        /// <summary>
        /// This is a plain nullable int rather than an enum, so any integer is accepted.
        /// </summary>
        public int? SettlDeliveryType { get; set; }
        public string SettlDepositoryCode { get; set; }
        public string SettlBrkrCode { get; set; }
        public string SettlInstCode { get; set; }
        public string SecuritySettlAgentName { get; set; }
        public string SecuritySettlAgentCode { get; set; }
        public string SecuritySettlAgentAcctNum { get; set; }
        public string SecuritySettlAgentAcctName { get; set; }
        public string SecuritySettlAgentContactName { get; set; }
        public string SecuritySettlAgentContactPhone { get; set; }
        /// <summary>
        /// The cash agent fields mirror the security agent fields one for one as separate strings;
        /// filling one set copies nothing into the other.
        /// </summary>
        public string CashSettlAgentName { get; set; }
        public string CashSettlAgentCode { get; set; }
        public string CashSettlAgentAcctNum { get; set; }
        public string CashSettlAgentAcctName { get; set; }
        public string CashSettlAgentContactName { get; set; }
        public string CashSettlAgentContactPhone { get; set; }
    }

    /// <summary>
    /// The descriptor and component lists are independent of each other and of the scalar counts.
    /// </summary>
    public class BidRequest : Message
    {
        public string BidID { get; set; }
        public string ClientBidID { get; set; }
        public eBidRequestTransType BidRequestTransType { get; set; }
        public string ListName { get; set; }
        /// <summary>
        /// TotalNumSecurities is a stored int and is not computed from either list: a request with
        /// five components keeps 0 here until it is set.
        /// </summary>
        public int TotalNumSecurities { get; set; }
        public int BidType { get; set; }
        public int? NumTickets { get; set; }
        public string Currency { get; set; }
        public decimal? SideValue1 { get; set; }
        public decimal? SideValue2 { get; set; }
        public int? LiquidityIndType { get; set; }
        public decimal? WtAverageLiquidity { get; set; }
        public bool? ExchangeForPhysical { get; set; }
        public decimal? OutMainCntryUIndex { get; set; }
        public decimal? CrossPercent { get; set; }
        public int? ProgRptReqs { get; set; }
        public int? ProgPeriodInterval { get; set; }
        public int? IncTaxInd { get; set; }
        public bool? ForexReq { get; set; }
        public int? NumBidders { get; set; }
        public LocalMarketDate TradeDate { get; set; }
        /// <summary>
        /// TradeType and BasisPxType are non-nullable chars and read as '\0' until assigned.
        /// </summary>
        public char TradeType { get; set; }
        public char BasisPxType { get; set; }
        public UtcTimeStamp StrikeTime { get; set; }
        public string Text { get; set; }
        public int? EncodedTextLen { get; set; }
        public string EncodedText { get; set; }

        public List<NoBidDescriptorsGroup> NoBidDescriptors { get; set; } = new List<NoBidDescriptorsGroup>();
        public List<NoBidComponentsGroup> NoBidComponents { get; set; } = new List<NoBidComponentsGroup>();

        /// <summary>
        /// Every field here is nullable or a string, so a new descriptor entry starts all null.
        /// </summary>
        public class NoBidDescriptorsGroup : FIXBase
        {
            public int? BidDescriptorType { get; set; }
            public string BidDescriptor { get; set; }
            public int? SideValueInd { get; set; }
            public decimal? LiquidityValue { get; set; }
            public int? LiquidityNumSecurities { get; set; }
            public decimal? LiquidityPctLow { get; set; }
            public decimal? LiquidityPctHigh { get; set; }
            public decimal? EFPTrackingError { get; set; }
            public decimal? FairValue { get; set; }
            public decimal? OutsideIndexPct { get; set; }
            public decimal? ValueOfFutures { get; set; }
        }

        /// <summary>
        /// BidRequest.NoBidComponentsGroup is a different type from
        /// BidResponse.NoBidComponentsGroup, with different fields, so the two cannot be passed for
        /// each other.
        /// </summary>
        public class NoBidComponentsGroup : FIXBase
        {
            public string ListID { get; set; }
            public eSide? Side { get; set; }
            public string TradingSessionID { get; set; }
            public int? NetGrossInd { get; set; }
            public eSettlmntTyp? SettlmntTyp { get; set; }
            public LocalMarketDate FutSettDate { get; set; }
            public string Account { get; set; }
        }
    }

    /// <summary>
    /// A response holds only the two bid identifiers and its own component list; nothing links it
    /// to a BidRequest instance.
    /// </summary>
    public class BidResponse : Message
    {
        public string BidID { get; set; }
        public string ClientBidID { get; set; }
        public List<NoBidComponentsGroup> NoBidComponents { get; set; } = new List<NoBidComponentsGroup>();

        public class NoBidComponentsGroup : FIXBase
        {
            /// <summary>
            /// Here Commission and CommType are non-nullable, unlike in Allocation.NoAllocsGroup,
            /// so a new component reads 0m and enum value 0 rather than null.
            /// </summary>
            public decimal Commission { get; set; }
            public eCommType CommType { get; set; }
            public string ListID { get; set; }
            public string Country { get; set; }
            public eSide? Side { get; set; }
            public decimal? Price { get; set; }
            public int? PriceType { get; set; }
            public decimal? FairValue { get; set; }
            public int? NetGrossInd { get; set; }
            public eSettlmntTyp? SettlmntTyp { get; set; }
            public LocalMarketDate FutSettDate { get; set; }
            public string TradingSessionID { get; set; }
            public string Text { get; set; }
            public int? EncodedTextLen { get; set; }
            public string EncodedText { get; set; }
        }
    }

    /// <summary>
    /// TotNoOrders is stored apart from the NoOrders list: adding three entries leaves it at 0
    /// until it is assigned, and nothing compares the two.
    /// </summary>
    public class NewOrderList : Message
    {
        public string ListID { get; set; }
        public string BidID { get; set; }
        public string ClientBidID { get; set; }
        public int? ProgRptReqs { get; set; }
        public int BidType { get; set; }
        public int? ProgPeriodInterval { get; set; }
        public char? ListExecInstType { get; set; }
        public string ListExecInst { get; set; }
        public int? EncodedListExecInstLen { get; set; }
        public string EncodedListExecInst { get; set; }
        public int TotNoOrders { get; set; }

        public List<NoOrdersGroup> NoOrders { get; set; } = new List<NoOrdersGroup>();

        public class NoOrdersGroup : FIXBase
        {
            public string ClOrdID { get; set; }
            /// <summary>
            /// ListSeqNo is only stored; entries keep the order they were added in, and nothing
            /// sorts or renumbers them by this value.
            /// </summary>
            public int ListSeqNo { get; set; }
            public eSettlInstMode? SettlInstMode { get; set; }
            public string ClientID { get; set; }
            public string ExecBroker { get; set; }
            public string Account { get; set; }
            public eSettlmntTyp? SettlmntTyp { get; set; }
            public LocalMarketDate FutSettDate { get; set; }
            public eHandlInst? HandlInst { get; set; }
            public eExecInst? ExecInst { get; set; }
            public decimal? MinQty { get; set; }
            public decimal? MaxFloor { get; set; }
            public string ExDestination { get; set; }
            public eProcessCode? ProcessCode { get; set; }
            public string Symbol { get; set; }
            public string SymbolSfx { get; set; }
            public string SecurityID { get; set; }
            public eIDSource? IDSource { get; set; }
            public string SecurityType { get; set; }
            public string MaturityMonthYear { get; set; }
            public int? MaturityDay { get; set; }
            public ePutOrCall? PutOrCall { get; set; }
            public decimal? StrikePrice { get; set; }
            public char? OptAttribute { get; set; }
            public decimal? ContractMultiplier { get; set; }
            public decimal? CouponRate { get; set; }
            public string SecurityExchange { get; set; }
            public string Issuer { get; set; }
            public int? EncodedIssuerLen { get; set; }
            public string EncodedIssuer { get; set; }
            public string SecurityDesc { get; set; }
            public int? EncodedSecurityDescLen { get; set; }
            public string EncodedSecurityDesc { get; set; }
            public decimal? PrevClosePx { get; set; }
            /// <summary>
            /// Side is non-nullable in this group and reads as value 0 until assigned, while most
            /// neighbouring fields stay null.
            /// </summary>
            public eSide Side { get; set; }
            public int? SideValueInd { get; set; }
            public bool? LocateReqd { get; set; }
            public UtcTimeStamp TransactTime { get; set; }
            /// <summary>
            /// OrderQty and CashOrderQty are independent nullables, and both may be set at once,
            /// since nothing here enforces a choice between them.
            /// </summary>
            public decimal? OrderQty { get; set; }
            public decimal? CashOrderQty { get; set; }
            public eOrdType? OrdType { get; set; }
            public decimal? Price { get; set; }
            public decimal? StopPx { get; set; }
            public string Currency { get; set; }
            public string ComplianceID { get; set; }
            public bool? SolicitedFlag { get; set; }
            public string IOIid { get; set; }
            public string QuoteID { get; set; }
            public eTimeInForce? TimeInForce { get; set; }
            public UtcTimeStamp EffectiveTime { get; set; }
            public LocalMarketDate ExpireDate { get; set; }
            public UtcTimeStamp ExpireTime { get; set; }
            public eGTBookingInst? GTBookingInst { get; set; }
            public decimal? Commission { get; set; }
            public eCommType? CommType { get; set; }
            public eRule80A? Rule80A { get; set; }
            public bool? ForexReq { get; set; }
            public string SettlCurrency { get; set; }
            public string Text { get; set; }
            public int? EncodedTextLen { get; set; }
            public string EncodedText { get; set; }
            /// <summary>
            /// FutSettDate2 and OrderQty2 are stored separately from FutSettDate and OrderQty and
            /// copy nothing from them.
            /// </summary>
            public LocalMarketDate FutSettDate2 { get; set; }
            public decimal? OrderQty2 { get; set; }
            public eOpenClose? OpenClose { get; set; }
            public eCoveredOrUncovered? CoveredOrUncovered { get; set; }
            public eCustomerOrFirm? CustomerOrFirm { get; set; }
            public decimal? MaxShow { get; set; }
            public decimal? PegDifference { get; set; }
            public eDiscretionInst? DiscretionInst { get; set; }
            public decimal? DiscretionOffset { get; set; }
            public string ClearingFirm { get; set; }
            public string ClearingAccount { get; set; }

            /// <summary>
            /// Each order entry carries its own pair of lists, created empty per instance.
            /// </summary>
            public List<NoAllocsGroup> NoAllocs { get; set; } = new List<NoAllocsGroup>();
            public List<NoTradingSessionsGroup> NoTradingSessions { get; set; } = new List<NoTradingSessionsGroup>();

            /// <summary>
            /// NewOrderList.NoOrdersGroup.NoAllocsGroup differs from Allocation.NoAllocsGroup: it
            /// has only two fields, and its AllocShares is nullable rather than reading 0m.
            /// </summary>
            public class NoAllocsGroup : FIXBase
            {
                public string AllocAccount { get; set; }
                public decimal? AllocShares { get; set; }
            }

            public class NoTradingSessionsGroup : FIXBase
            {
                public string TradingSessionID { get; set; }
            }
        }
    }

    /// <summary>
    /// TotNoStrikes is stored apart from NoStrikes and is not updated when entries are added.
    /// </summary>
    public class ListStrikePrice : Message
    {
        public string ListID { get; set; }
        public int TotNoStrikes { get; set; }

        public List<NoStrikesGroup> NoStrikes { get; set; } = new List<NoStrikesGroup>();

        public class NoStrikesGroup : FIXBase
        {
            public string Symbol { get; set; }
            public string SymbolSfx { get; set; }
            public string SecurityID { get; set; }
            public eIDSource? IDSource { get; set; }
            public string SecurityType { get; set; }
            public string MaturityMonthYear { get; set; }
            public int? MaturityDay { get; set; }
            public ePutOrCall? PutOrCall { get; set; }
            public decimal? StrikePrice { get; set; }
            public char? OptAttribute { get; set; }
            public decimal? ContractMultiplier { get; set; }
            public decimal? CouponRate { get; set; }
            public string SecurityExchange { get; set; }
            public string Issuer { get; set; }
            public int? EncodedIssuerLen { get; set; }
            public string EncodedIssuer { get; set; }
            public string SecurityDesc { get; set; }
            public int? EncodedSecurityDescLen { get; set; }
            public string EncodedSecurityDesc { get; set; }
            public decimal? PrevClosePx { get; set; }
            public string ClOrdID { get; set; }
            public eSide? Side { get; set; }
            /// <summary>
            /// Price is a non-nullable decimal reading 0m until set, while StrikePrice beside it
            /// stays null until assigned.
            /// </summary>
            public decimal Price { get; set; }
            public string Currency { get; set; }
            public string Text { get; set; }
            public int? EncodedTextLen { get; set; }
            public string EncodedText { get; set; }
        }
    }

    /// <summary>
    /// RptSeq and NoRpts are plain ints that nothing here compares, so RptSeq 3 with NoRpts 2 is
    /// stored as given.
    /// </summary>
    public class ListStatus : Message
    {
        public string ListID { get; set; }
        /// <summary>
        /// The status fields are plain ints rather than enums, so any integer is accepted.
        /// </summary>
        public int ListStatusType { get; set; }
        public int NoRpts { get; set; }
        public int ListOrderStatus { get; set; }
        public int RptSeq { get; set; }
        public string ListStatusText { get; set; }
        public int? EncodedListStatusTextLen { get; set; }
        public string EncodedListStatusText { get; set; }
        public UtcTimeStamp TransactTime { get; set; }
        public int TotNoOrders { get; set; }

        public List<NoOrdersGroup> NoOrders { get; set; } = new List<NoOrdersGroup>();

        /// <summary>
        /// CumQty, LeavesQty, CxlQty and AvgPx are non-nullable and read 0m until set. They are
        /// stored independently, and nothing computes LeavesQty from the others.
        /// </summary>
        public class NoOrdersGroup : FIXBase
        {
            public string ClOrdID { get; set; }
            public decimal CumQty { get; set; }
            /// <summary>
            /// OrdStatus is a non-nullable enum and reads as value 0 until assigned.
            /// </summary>
            public eOrdStatus OrdStatus { get; set; }
            public decimal LeavesQty { get; set; }
            public decimal CxlQty { get; set; }
            public decimal AvgPx { get; set; }
            public eOrdRejReason? OrdRejReason { get; set; }
            public string Text { get; set; }
            public int? EncodedTextLen { get; set; }
            public string EncodedText { get; set; }
        }
    }

    /// <summary>
    /// ListExecute is flat, with no lists. It links to a list and bid only through the ListID,
    /// ClientBidID and BidID strings.
    /// </summary>
    public class ListExecute : Message
    {
        public string ListID { get; set; }
        public string ClientBidID { get; set; }
        public string BidID { get; set; }
        public UtcTimeStamp TransactTime { get; set; }
        public string Text { get; set; }
        public int? EncodedTextLen { get; set; }
        public string EncodedText { get; set; }
    }

    /// <summary>
    /// ListCancelRequest names its target list only by the ListID string and carries the free-text
    /// fields beside it.
    /// </summary>
    public class ListCancelRequest : Message
    {
        public string ListID { get; set; }
        public UtcTimeStamp TransactTime { get; set; }
        public string Text { get; set; }
        public int? EncodedTextLen { get; set; }
        public string EncodedText { get; set; }
    }

    /// <summary>
    /// ListStatusRequest carries no timestamp, only the list identifier and text fields.
    /// </summary>
    public class ListStatusRequest : Message
    {
        public string ListID { get; set; }
        public string Text { get; set; }
        public int? EncodedTextLen { get; set; }
        public string EncodedText { get; set; }
    }
}
