using System.Collections.Generic;
using System.Linq;

using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// TrdCapRptSide class
    /// </summary>
    public class TrdCapRptSide: FIXBase
    {
        #region Members
        /// <summary>
        /// Side is the only non-nullable enum on this side entry and is always serialized. The
        /// default 0 is not a defined eSide value, so an unassigned side is written as that
        /// undefined value.
        /// </summary>
        public eSide Side { get; set; }

        
        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(32)] SideLastQty
        /// </summary>
        public decimal? SideLastQty { get; set; }

        /// <summary>
        /// Field [Fld(818)] SideTradeReportID
        /// Trade Report identifier of that side of the trade. This is distinct from the sequence number (RptSeq) incremented for separate acceptances of the same trade report.
        /// </summary>
        public string SideTradeReportID { get; set; }

        /// <summary>
        /// Field [Fld(1009)] SideFillStationCd
        /// Value representing the fill station ID of this side on this Trade Capture Report for this market. Site- and market-specific.
        /// </summary>
        public string SideFillStationCd { get; set; }

        /// <summary>
        /// Field [Fld(1056)] SideReasonCd
        /// Value representing the reason this side of the trade was generated. Site- and market-specific, but may carry over between markets/trading environments.
        /// </summary>
        public string SideReasonCd { get; set; }

        /// <summary>
        /// Field [Fld(83)] RptSeq
        /// </summary>
        public int? RptSeq { get; set; }

        /// <summary>
        /// Field [Fld(1070)] SideTrdSubTyp
        /// Trade Report sub type. Differentiates various special trade types, may be market specific.
        /// </summary>
        public int? SideTrdSubTyp { get; set; }

        /// <summary>
        /// Field [Fld(1)] Account
        /// Account mnemonic as agreed between buy and sell sides, e.g. Custodian Info.
        /// </summary>
        public string Account { get; set; }

        /// <summary>
        /// Field [Fld(660)] AcctIDSource
        /// </summary>
        public eAcctIDSource? AcctIDSource { get; set; }

        /// <summary>
        /// Field [Fld(581)] AccountType
        /// </summary>
        public eAccountType? AccountType { get; set; }

        /// <summary>
        /// Field [Fld(81)] ProcessCode
        /// </summary>
        public eProcessCode? ProcessCode { get; set; }

        /// <summary>
        /// Field [Fld(574)] OddLot
        /// </summary>
        public bool? OddLot { get; set; }

        /// <summary>
        /// Field [Fld(578)] TradeInputSource
        /// </summary>
        public string TradeInputSource { get; set; }

        /// <summary>
        /// Field [Fld(579)] TradeInputDevice
        /// </summary>
        public string TradeInputDevice { get; set; }

        /// <summary>
        /// Field [Fld(376)] ComplianceID
        /// </summary>
        public string ComplianceID { get; set; }

        /// <summary>
        /// Field [Fld(377)] SolicitedFlag
        /// </summary>
        public bool? SolicitedFlag { get; set; }

        /// <summary>
        /// Field [Fld(582)] CustOrderCapacity
        /// </summary>
        public eCustOrderCapacity? CustOrderCapacity { get; set; }

        /// <summary>
        /// Field [Fld(336)] TradingSessionID
        /// </summary>
        public eTradingSessionID? TradingSessionID { get; set; }

        /// <summary>
        /// Field [Fld(625)] TradingSessionSubID
        /// </summary>
        public eTradingSessionSubID? TradingSessionSubID { get; set; }

        /// <summary>
        /// Field [Fld(943)] TimeBracket
        /// </summary>
        public string TimeBracket { get; set; }

        /// <summary>
        /// Field [Fld(12)] Commission
        /// </summary>
        public CommissionData CommissionData { get; set; }

        /// <summary>
        /// Field [Fld(157)] NumDaysInterest
        /// </summary>
        public int? NumDaysInterest { get; set; }

        /// <summary>
        /// Field [Fld(230)] ExDate
        /// </summary>
        public LocalMarketDate ExDate { get; set; }

        /// <summary>
        /// Field [Fld(158)] AccruedInterestRate
        /// </summary>
        public decimal? AccruedInterestRate { get; set; }

        /// <summary>
        /// Field [Fld(159)] AccruedInterestAmt
        /// </summary>
        public decimal? AccruedInterestAmt { get; set; }

        /// <summary>
        /// Field [Fld(738)] InterestAtMaturity
        /// </summary>
        public decimal? InterestAtMaturity { get; set; }

        /// <summary>
        /// Field [Fld(920)] EndAccruedInterestAmt
        /// </summary>
        public decimal? EndAccruedInterestAmt { get; set; }

        /// <summary>
        /// Field [Fld(921)] StartCash
        /// </summary>
        public decimal? StartCash { get; set; }

        /// <summary>
        /// Field [Fld(922)] EndCash
        /// </summary>
        public decimal? EndCash { get; set; }

        /// <summary>
        /// Field [Fld(238)] Concession
        /// </summary>
        public decimal? Concession { get; set; }

        /// <summary>
        /// Field [Fld(237)] TotalTakedown
        /// </summary>
        public decimal? TotalTakedown { get; set; }

        /// <summary>
        /// Field [Fld(118)] NetMoney
        /// Result calculated from Qty * Px adjusted by proceeds, commission, accrued interest, etc.
        /// </summary>
        public decimal? NetMoney { get; set; }

        /// <summary>
        /// Field [Fld(119)] SettlCurrAmt
        /// Net Money expressed in Settl Currency if different than currency.
        /// </summary>
        public decimal? SettlCurrAmt { get; set; }

        /// <summary>
        /// Field [Fld(155)] SettlCurrFxRate
        /// </summary>
        public decimal? SettlCurrFxRate { get; set; }

        /// <summary>
        /// Field [Fld(156)] SettlCurrFxRateCalc
        /// </summary>
        public eSettlCurrFxRateCalc? SettlCurrFxRateCalc { get; set; }

        /// <summary>
        /// Field [Fld(77)] PositionEffect
        /// </summary>
        public ePositionEffect? PositionEffect { get; set; }

        /// <summary>
        /// Field [Fld(58)] Text
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Field [Fld(354)] EncodedTextLen
        /// </summary>
        public int? EncodedTextLen { get; set; }

        /// <summary>
        /// Field [Fld(355)] EncodedText
        /// </summary>
        public string EncodedText { get; set; }

        /// <summary>
        /// Field [Fld(1419)] SideMultiLegReportingType
        /// </summary>
        public eSideMultiLegReportingType? SideMultiLegReportingType { get; set; }

        /// <summary>
        /// Field [Fld(1664)] ExchangeRule
        /// Identifies specific rule within exchange or market rule set that was used to clear the trade.
        /// </summary>
        public string ExchangeRule { get; set; }

        /// <summary>
        /// Field [Fld(1440)] TradeAllocIndicator
        /// </summary>
        public eTradeAllocIndicator? TradeAllocIndicator { get; set; }

        /// <summary>
        /// Field [Fld(591)] PreallocMethod
        /// </summary>
        public ePreallocMethod? PreallocMethod { get; set; }

        /// <summary>
        /// Field [Fld(70)] AllocID
        /// </summary>
        public string AllocID { get; set; }

        /// <summary>
        /// Field [Fld(1598)] SideGrossTradeAmt
        /// </summary>
        public decimal? SideGrossTradeAmt { get; set; }

        /// <summary>
        /// Field [Fld(2446)] AggressorIndicator
        /// </summary>
        public bool? AggressorIndicator { get; set; }

        /// <summary>
        /// Field [Fld(21025)] ExchangeSpecialInstructions
        /// </summary>
        public string ExchangeSpecialInstructions { get; set; }

        /// <summary>
        /// Field [Fld(453)] NoPartyIDs
        /// </summary>
        [XmlElement(ElementName = "Pty")]
        public List<Parties> NoPartyIDs { get; set; } = new List<Parties>();

        /// <summary>
        /// Field [Fld(576)] NoClearingInstructions
        /// </summary>
        [XmlElement(ElementName = "ClrInst")]
        public List<ClrInst> NoClearingInstructions { get; set; } = new List<ClrInst>();

        /// <summary>
        /// Field [Fld(518)] NoContAmts
        /// </summary>
        [XmlElement(ElementName = "ContAmt")]
        public List<ContAmt> NoContAmts { get; set; } = new List<ContAmt>();

        /// <summary>
        /// Field [Fld(232)] NoStipulations
        /// </summary>
        [XmlElement(ElementName = "Stip")]
        public List<Stipulations> NoStipulations { get; set; } = new List<Stipulations>();

        /// <summary>
        /// Field [Fld(136)] NoMiscFees
        /// </summary>
        [XmlElement(ElementName = "MiscFees")]
        public List<MiscFees> NoMiscFees { get; set; } = new List<MiscFees>();

        /// <summary>
        /// Field [Fld(78)] NoAllocs
        /// If the trade capture message is used as an "Allocation Report" or allocation instruction acknowledgment, then this field will be repeated. However, it is generally recommended that allocation be performed in a separate allocation message.
        /// </summary>
        [XmlElement(ElementName = "Alloc")]
        public List<TrdAlloc> NoAllocs { get; set; } = new List<TrdAlloc>();

        /// <summary>
        /// Field [Fld(768)] NoSideTrdRegTS
        /// </summary>
        [XmlElement(ElementName = "TrdRegTS")]
        public List<SideTrdRegTS> NoSideTrdRegTS { get; set; } = new List<SideTrdRegTS>();

        #endregion
    }
}
