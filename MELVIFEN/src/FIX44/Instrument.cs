/*
 * Describes a single security as a flat property bag on FIXBase: identifiers, classification,
 * dates, strike and coupon terms, issuer data, and three repeating groups for alternate IDs,
 * events and instrument parties. Coded fields use enums and free-form ones stay strings; nullable
 * value types let every scalar be absent. Nothing here checks consistency between fields, so
 * callers decide which combinations to fill.
 */
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml;
using MELVIFEN.FIX;
using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    public class Instrument : FIXBase
    {
        public string Symbol { get; set; } // String
        public eSymbolSfx? SymbolSfx { get; set; } // StringEnum
        public string SecurityID { get; set; } // String
        public eSecurityIDSource? SecurityIDSource { get; set; } // StringEnum
        public eProduct? Product { get; set; } // IntEnum
        public string CFICode { get; set; } // String
        public string SecurityType { get; set; } // String
        public string SecuritySubType { get; set; } // String
        /// <summary>
        /// Kept as a raw, unparsed string; MaturityDate is a separate property, and the two are not
        /// kept in step.
        /// </summary>
        public string MaturityMonthYear { get; set; } // String
        public LocalMarketDate MaturityDate { get; set; } // LocalMktDate
        /// <summary>
        /// Time of day held as text, unlike the date fields, which use LocalMarketDate.
        /// </summary>
        public string MaturityTime { get; set; } // Time
        public string SettleOnOpenFlag { get; set; } // String
        public eInstrmtAssignmentMethod? InstrmtAssignmentMethod { get; set; } // CharEnum
        public eSecurityStatus? SecurityStatus { get; set; } // CharEnum
        public LocalMarketDate CouponPaymentDate { get; set; } // LocalMktDate
        public LocalMarketDate IssueDate { get; set; } // LocalMktDate
        public string RepoCollateralSecurityType { get; set; } // String
        public int? RepurchaseTerm { get; set; } // Int
        public decimal? RepurchaseRate { get; set; } // Decimal
        public decimal? Factor { get; set; } // Decimal
        public string CreditRating { get; set; } // String
        public string InstrRegistry { get; set; } // String
        public string CountryOfIssue { get; set; } // String
        public string StateOrProvinceOfIssue { get; set; } // String
        public string LocaleOfIssue { get; set; } // String
        public LocalMarketDate RedemptionDate { get; set; } // LocalMktDate
        public decimal? StrikePrice { get; set; } // Decimal
        public string StrikeCurrency { get; set; } // String
        public decimal? StrikeMultiplier { get; set; } // Decimal
        public decimal? StrikeValue { get; set; } // Decimal
        /// <summary>
        /// Single-character attribute, stored as a nullable char so a missing value is null rather
        /// than the zero char.
        /// </summary>
        public char? OptAttribute { get; set; } // Char
        public decimal? ContractMultiplier { get; set; } // Decimal
        public decimal? MinPriceIncrement { get; set; } // Decimal
        public eUnitOfMeasure? UnitOfMeasure { get; set; } // StringEnum
        public ePutOrCall? PutOrCall { get; set; } // IntEnum
        public eTimeUnit? TimeUnit { get; set; } // StringEnum
        public decimal? CouponRate { get; set; } // Decimal
        public string SecurityExchange { get; set; } // Exchange
        public int? PositionLimit { get; set; } // Int
        public int? NTPositionLimit { get; set; } // Int

        /// <summary>
        /// Alternate security IDs, each written as an AID element; the list starts empty, so
        /// callers can Add without a null check.
        /// </summary>
        [XmlElement(ElementName = "AID")]
        public List<SecAltID> NoSecurityAltID { get; set; } = new(); // NumInGroup

        public string Issuer { get; set; } // String
        /// <summary>
        /// Length paired with EncodedIssuer below; neither property updates the other, so set both
        /// together.
        /// </summary>
        public int? EncodedIssuerLen { get; set; } // Length
        public string EncodedIssuer { get; set; } // Data

        /// <summary>
        /// Event entries are written as Evnt elements, and the list's Count stands in for the group
        /// count.
        /// </summary>
        [XmlElement(ElementName = "Evnt")]
        public List<Evnt> NoEvents { get; set; } = new(); // NumInGroup

        public string SecurityDesc { get; set; } // String
        public int? EncodedSecurityDescLen { get; set; } // Length
        public string EncodedSecurityDesc { get; set; } // Data
        public string Pool { get; set; } // String
        /// <summary>
        /// Month-year value kept as an unparsed string.
        /// </summary>
        public string ContractSettlMonth { get; set; } // Month-Year

        /// <summary>
        /// Instrument parties use the element name Pty, the same name other classes here give their
        /// party groups, each with its own entry type.
        /// </summary>
        [XmlElement(ElementName = "Pty")]
        public List<InstrumentParties> NoInstrumentParties { get; set; } = new(); // NumInGroup

        public eCPProgram? CPProgram { get; set; } // IntEnum
        public string CPRegType { get; set; } // String
        public LocalMarketDate DatedDate { get; set; } // LocalMktDate
        public LocalMarketDate InterestAccrualDate { get; set; } // LocalMktDate
    }
}
