/*
 * Describes an underlying security using the Instrument-style identity and terms with an
 * Underlying prefix, plus quantity, cash, price and value amounts, FX rate data and a cap value.
 * Several coded fields that Instrument types as enums (suffix, ID source, product, CP program, put
 * or call) are raw strings or ints here, while settlement type, cash type and FX rate calculation
 * are enums. Three repeating groups hang off it: alternate IDs, stipulations and parties.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using MELVIFEN.FIX;

namespace MELVIFEN.FIX44
{
    public class UnderlyingInstrument : FIXBase
    {
        public string UnderlyingSymbol { get; set; } // String
        public string UnderlyingSymbolSfx { get; set; } // String
        public string UnderlyingSecurityID { get; set; } // String
        public string UnderlyingSecurityIDSource { get; set; } // String
        /// <summary>
        /// Product as a raw int, so it holds any code; converting from eProduct needs an explicit
        /// cast.
        /// </summary>
        public int? UnderlyingProduct { get; set; } // Int
        public string UnderlyingCFICode { get; set; } // String
        public string UnderlyingSecurityType { get; set; } // String
        public string UnderlyingSecuritySubType { get; set; } // String
        public string UnderlyingMaturityMonthYear { get; set; } // String
        public LocalMarketDate UnderlyingMaturityDate { get; set; } // LocalMktDate
        public LocalMarketDate UnderlyingCouponPaymentDate { get; set; } // LocalMktDate
        public LocalMarketDate UnderlyingIssueDate { get; set; } // LocalMktDate
        public string UnderlyingRepoCollateralSecurityType { get; set; } // String
        public int? UnderlyingRepurchaseTerm { get; set; } // Int
        public decimal? UnderlyingRepurchaseRate { get; set; } // Decimal
        public decimal? UnderlyingFactor { get; set; } // Decimal
        public string UnderlyingCreditRating { get; set; } // String

        /// <summary>
        /// Alternate IDs are written as UndAID elements, and the list starts empty.
        /// </summary>
        [XmlElement(ElementName = "UndAID")]
        public List<UndSecAltID> NoUnderlyingSecurityAltID { get; set; } = new(); // NumInGroup

        public string UnderlyingInstrRegistry { get; set; } // String
        public string UnderlyingCountryOfIssue { get; set; } // String
        public string UnderlyingStateOrProvinceOfIssue { get; set; } // String
        public string UnderlyingLocaleOfIssue { get; set; } // String
        public LocalMarketDate UnderlyingRedemptionDate { get; set; } // LocalMktDate
        public decimal? UnderlyingStrikePrice { get; set; } // Decimal
        public string UnderlyingStrikeCurrency { get; set; } // String
        public char? UnderlyingOptAttribute { get; set; } // Char
        public decimal? UnderlyingContractMultiplier { get; set; } // Decimal
        public string UnderlyingUnitOfMeasure { get; set; } // String
        public string UnderlyingTimeUnit { get; set; } // String
        public decimal? UnderlyingCouponRate { get; set; } // Decimal
        public string UnderlyingSecurityExchange { get; set; } // Exchange
        public string UnderlyingIssuer { get; set; } // String
        /// <summary>
        /// Length for EncodedUnderlyingIssuer; the two properties are set independently.
        /// </summary>
        public int? EncodedUnderlyingIssuerLen { get; set; } // Length
        public string EncodedUnderlyingIssuer { get; set; } // Data
        public string UnderlyingSecurityDesc { get; set; } // String
        public int? EncodedUnderlyingSecurityDescLen { get; set; } // Length
        public string EncodedUnderlyingSecurityDesc { get; set; } // Data
        public int? UnderlyingCPProgram { get; set; } // Int
        public string UnderlyingCPRegType { get; set; } // String
        /// <summary>
        /// Percentage stored as a plain decimal with no range check, so any value is kept as given.
        /// </summary>
        public decimal? UnderlyingAllocationPercent { get; set; } // Percentage
        public string UnderlyingCurrency { get; set; } // Currency
        public decimal? UnderlyingQty { get; set; } // Qty
        public eUnderlyingSettlementType? UnderlyingSettlementType { get; set; } // StringEnum
        public decimal? UnderlyingCashAmount { get; set; } // Amt
        public eUnderlyingCashType? UnderlyingCashType { get; set; } // StringEnum
        /// <summary>
        /// Price, dirty price and end price are separate nullable decimals; none is derived from
        /// another here.
        /// </summary>
        public decimal? UnderlyingPx { get; set; } // Price
        public decimal? UnderlyingDirtyPrice { get; set; } // Price
        public decimal? UnderlyingEndPrice { get; set; } // Price
        /// <summary>
        /// Start, current and end values are stored as given, not computed from quantity and price.
        /// </summary>
        public decimal? UnderlyingStartValue { get; set; } // Amt
        public decimal? UnderlyingCurrentValue { get; set; } // Amt
        public decimal? UnderlyingEndValue { get; set; } // Amt
        public decimal? UnderlyingAdjustedQuantity { get; set; } // Qty
        public decimal? UnderlyingFXRate { get; set; } // Decimal
        /// <summary>
        /// Paired by name with UnderlyingFXRate, but the two are stored independently.
        /// </summary>
        public eUnderlyingFXRateCalc? UnderlyingFXRateCalc { get; set; } // CharEnum
        public decimal? UnderlyingCapValue { get; set; } // Amt

        /// <summary>
        /// Stipulations on the underlying, written as Stip elements using UnderlyingStipulations
        /// entries.
        /// </summary>
        [XmlElement(ElementName = "Stip")]
        public List<UnderlyingStipulations> NoUnderlyingStips { get; set; } = new(); // NumInGroup

        public string UnderlyingSettlMethod { get; set; } // String
        /// <summary>
        /// Put or call as a raw int, unlike the ePutOrCall enum on Instrument.
        /// </summary>
        public int? UnderlyingPutOrCall { get; set; } // Int

        /// <summary>
        /// Parties of the underlying, written as Pty elements from a list that starts empty.
        /// </summary>
        [XmlElement(ElementName = "Pty")]
        public List<UndlyInstrumentParties> NoUndlyInstrumentParties { get; set; } = new(); // NumInGroup
    }
}
