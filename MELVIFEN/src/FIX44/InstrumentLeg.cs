/*
 * Describes one leg of a multi-leg instrument, mirroring the Instrument fields with a Leg prefix
 * and adding ratio quantity, side, currency, option ratio and price. Unlike Instrument, several
 * coded fields here (suffix, ID source, product, unit of measure, time unit) are plain strings or
 * ints rather than enums, so any value is accepted without mapping. The alternate-ID list is the
 * only repeating group.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class InstrumentLeg : FIXBase
    {
        public string LegSymbol { get; set; } // String
        public string LegSymbolSfx { get; set; } // String
        public string LegSecurityID { get; set; } // String
        public string LegSecurityIDSource { get; set; } // String
        /// <summary>
        /// Product code held as a raw int; Instrument.Product uses the eProduct enum, so copying
        /// between them needs an explicit cast.
        /// </summary>
        public int? LegProduct { get; set; } // Int
        public string LegCFICode { get; set; } // String
        public string LegSecurityType { get; set; } // String
        public string LegSecuritySubType { get; set; } // String
        public string LegMaturityMonthYear { get; set; } // String
        public LocalMarketDate LegMaturityDate { get; set; } // LocalMktDate
        public LocalMarketDate LegCouponPaymentDate { get; set; } // LocalMktDate
        public LocalMarketDate LegIssueDate { get; set; } // LocalMktDate
        public string LegRepoCollateralSecurityType { get; set; } // String
        public int? LegRepurchaseTerm { get; set; } // Int
        public decimal? LegRepurchaseRate { get; set; } // Decimal
        public decimal? LegFactor { get; set; } // Decimal
        public string LegCreditRating { get; set; } // String

        /// <summary>
        /// Leg alternate IDs are written as LegAID elements, and the list starts empty rather than
        /// null.
        /// </summary>
        [XmlElement(ElementName = "LegAID")]
        public List<LegSecAltID> NoLegSecurityAltID { get; set; } = new(); // NumInGroup

        public string LegInstrRegistry { get; set; } // String
        public string LegCountryOfIssue { get; set; } // String
        public string LegStateOrProvinceOfIssue { get; set; } // String
        public string LegLocaleOfIssue { get; set; } // String
        public LocalMarketDate LegRedemptionDate { get; set; } // LocalMktDate
        public decimal? LegStrikePrice { get; set; } // Decimal
        public string LegStrikeCurrency { get; set; } // String
        public char? LegOptAttribute { get; set; } // Char
        public decimal? LegContractMultiplier { get; set; } // Decimal
        public string LegUnitOfMeasure { get; set; } // String
        public string LegTimeUnit { get; set; } // String
        public decimal? LegCouponRate { get; set; } // Decimal
        public string LegSecurityExchange { get; set; } // Exchange
        public string LegIssuer { get; set; } // String
        /// <summary>
        /// Length field for EncodedLegIssuer; nothing ties it to that string's actual length.
        /// </summary>
        public int? EncodedLegIssuerLen { get; set; } // Length
        public string EncodedLegIssuer { get; set; } // Data
        public string LegSecurityDesc { get; set; } // String
        public int? EncodedLegSecurityDescLen { get; set; } // Length
        public string EncodedLegSecurityDesc { get; set; } // Data
        public decimal? LegRatioQty { get; set; } // Decimal
        /// <summary>
        /// Side is a single nullable char, not an enum, so any character is stored as given.
        /// </summary>
        public char? LegSide { get; set; } // Char
        public string LegCurrency { get; set; } // String
        public string LegPool { get; set; } // String
        public LocalMarketDate LegDatedDate { get; set; } // LocalMktDate
        /// <summary>
        /// Settlement month kept as an unparsed month-year string.
        /// </summary>
        public string LegContractSettlMonth { get; set; } // Month-Year
        public LocalMarketDate LegInterestAccrualDate { get; set; } // LocalMktDate
        public decimal? LegOptionRatio { get; set; } // Decimal
        /// <summary>
        /// Leg price, nullable so an unpriced leg leaves it null.
        /// </summary>
        public decimal? LegPrice { get; set; } // Decimal
    }
}
