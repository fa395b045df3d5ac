using System.Collections.Generic;
using System.Linq;

using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// SideCrossOrdMod class
    /// </summary>
    public class SideCrossOrdMod: FIXBase
    {
        #region Members
        /// <summary>
        /// Side is non-nullable, unlike the optional enum fields below, so every instance carries a
        /// value. The default 0 matches no eSide member, so callers must set it explicitly.
        /// </summary>
        public eSide Side { get; set; }

        
        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(11)] ClOrdID
        /// Unique identifier of the replacing side of the order as assigned by the institution. May be a unique or recycled client order ID from a prior order. Part of a cross order which includes both sides.
        /// </summary>
        public string ClOrdID { get; set; }

        /// <summary>
        /// Field [Fld(526)] SecondaryClOrdID
        /// Additional identifier for the side of the order assigned by the institution. Part of a cross order which includes both sides.
        /// </summary>
        public string SecondaryClOrdID { get; set; }

        /// <summary>
        /// Field [Fld(198)] ClOrdLinkID
        /// May be used to link between multiple orders. Part of a cross order which includes both sides.
        /// </summary>
        public string ClOrdLinkID { get; set; }

        /// <summary>
        /// Field [Fld(229)] TradeOriginationDate
        /// </summary>
        public LocalMarketDate TradeOriginationDate { get; set; }

        /// <summary>
        /// Field [Fld(75)] TradeDate
        /// </summary>
        public LocalMarketDate TradeDate { get; set; }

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
        /// Field [Fld(589)] DayBookingInst
        /// </summary>
        public eDayBookingInst? DayBookingInst { get; set; }

        /// <summary>
        /// Field [Fld(590)] BookingUnit
        /// </summary>
        public eBookingUnit? BookingUnit { get; set; }

        /// <summary>
        /// Field [Fld(591)] PreallocMethod
        /// </summary>
        public ePreallocMethod? PreallocMethod { get; set; }

        /// <summary>
        /// Field [Fld(70)] AllocID
        /// May be used when listing a specific post-trade allocation, e.g. for step-out. Part of a cross order which includes both sides.
        /// </summary>
        public string AllocID { get; set; }

        /// <summary>
        /// Field [Fld(854)] QtyType
        /// </summary>
        public eQtyType? QtyType { get; set; }

        /// <summary>
        /// Field [Fld(152)] OrderQtyData
        /// </summary>
        public OrderQtyData OrderQtyData { get; set; }

        /// <summary>
        /// Field [Fld(12)] Commission
        /// </summary>
        public CommissionData CommissionData { get; set; }

        /// <summary>
        /// Field [Fld(528)] OrderCapacity
        /// </summary>
        public eOrderCapacity? OrderCapacity { get; set; }

        /// <summary>
        /// Field [Fld(529)] OrderRestrictions
        /// </summary>
        public eOrderRestrictions? OrderRestrictions { get; set; }

        /// <summary>
        /// Field PreTradeAnonymity
        /// </summary>
        public bool? PreTradeAnonymity { get; set; }

        /// <summary>
        /// Field [Fld(582)] CustOrderCapacity
        /// </summary>
        public eCustOrderCapacity? CustOrderCapacity { get; set; }

        /// <summary>
        /// Field [Fld(121)] ForexReq
        /// </summary>
        public bool? ForexReq { get; set; }

        /// <summary>
        /// Field [Fld(120)] SettlCurrency
        /// </summary>
        public string SettlCurrency { get; set; }

        /// <summary>
        /// Field [Fld(775)] BookingType
        /// </summary>
        public eBookingType? BookingType { get; set; }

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
        /// Field [Fld(77)] PositionEffect
        /// </summary>
        public ePositionEffect? PositionEffect { get; set; }

        /// <summary>
        /// Field [Fld(203)] CoveredOrUncovered
        /// </summary>
        public eCoveredOrUncovered? CoveredOrUncovered { get; set; }

        /// <summary>
        /// Field [Fld(544)] CashMargin
        /// </summary>
        public eCashMargin? CashMargin { get; set; }

        /// <summary>
        /// Field [Fld(635)] ClearingFeeIndicator
        /// </summary>
        public eClearingFeeIndicator? ClearingFeeIndicator { get; set; }

        /// <summary>
        /// Field [Fld(377)] SolicitedFlag
        /// </summary>
        public bool? SolicitedFlag { get; set; }

        /// <summary>
        /// Field [Fld(376)] SideComplianceID
        /// </summary>
        public string SideComplianceID { get; set; }

        /// <summary>
        /// Field [Fld(5050)] SideTimeInForce
        /// </summary>
        public UtcTimeStamp SideTimeInForce { get; set; }

        /// <summary>
        /// Field [Fld(453)] NoPartyIDs
        /// </summary>
        [XmlElement(ElementName = "Pty")]
        public List<Parties> NoPartyIDs { get; set; } = new List<Parties>();

        /// <summary>
        /// Field [Fld(78)] NoAllocs
        /// </summary>
        [XmlElement(ElementName = "PreAll")]
        public List<PreAlloc> NoAllocs { get; set; } = new List<PreAlloc>();

        #endregion
    }
}
