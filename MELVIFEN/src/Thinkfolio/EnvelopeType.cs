/*
 * Describes a trade envelope for XML exchange: product group and type, counterparty, trade event,
 * trader, dates, free-text remarks and notes, extra trade references and several pricing figures.
 * All of these are written as unqualified child elements under an empty root namespace. Dates are
 * kept as plain strings, so no date format is checked here. Six Specified flags (product group,
 * exchange price, inflation cap, inflation floor, strike rate and price factor) each pair with a
 * value member. XmlSerializer writes that element only when its flag is true and sets the flag
 * when it reads the element, so callers must set both.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace MELVIFEN.Thinkfolio
{
    /// <summary>
    /// Because IsNullable is true on the root, a null envelope is written as an empty element
    /// marked xsi:nil rather than being left out.
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "", IsNullable = true)]
    public class EnvelopeType
    {
        /// <summary>
        /// A value and its Specified flag must move together: a value that is set while the flag is
        /// left false is silently not written.
        /// </summary>
        private ProductGroupSimpleType productGroupField;
        private bool productGroupFieldSpecified;
        /// <summary>
        /// Unlike ProductGroup, this member has no Specified companion, so whether it is written
        /// does not depend on a flag.
        /// </summary>
        private ProductTypeSimpleType productTypeField;
        private string counterPartyField;
        private TradeEventSimpleType tradeEventField;
        /// <summary>
        /// This field and the other date-like fields (StartDate, EndDate, StrikeDate and
        /// ExpSettleDate) are strings, so any text that is set is written unchanged and read back
        /// without parsing.
        /// </summary>
        private string tradeEntryDateField;
        private string traderField;
        private string startDateField;
        private string endDateField;
        /// <summary>
        /// The five remarks are separate elements, Remarks1 to Remarks5, not a list. Setting only
        /// some of them leaves the others null and unwritten.
        /// </summary>
        private string remarks1Field;
        private string remarks2Field;
        private string remarks3Field;
        private string remarks4Field;
        private string remarks5Field;
        private string notesField;
        /// <summary>
        /// The additional trade references start at 2, and this type has no AddTradeRef1 member.
        /// </summary>
        private string addTradeRef2Field;
        private string addTradeRef3Field;
        private string addTradeRef4Field;
        private string addTradeRef5Field;
        private string transitionField;
        /// <summary>
        /// Decimal defaults to 0, which is why a flag is needed: without ExchangePriceSpecified, a
        /// real price of 0 and a missing price would look the same.
        /// </summary>
        private decimal exchangePriceField;
        private bool exchangePriceFieldSpecified;
        /// <summary>
        /// The conversation id is a plain string with no Specified flag, and a null value leaves
        /// the element out.
        /// </summary>
        private string conversationIdField;
        /// <summary>
        /// The cap and the floor are independent: either may be present without the other, and each
        /// is gated by its own flag.
        /// </summary>
        private decimal inflationCapField;
        private bool inflationCapFieldSpecified;
        private decimal inflationFloorField;
        private bool inflationFloorFieldSpecified;
        private string strikeDateField;
        /// <summary>
        /// The strike rate and strike date are stored apart, and nothing here checks that both are
        /// given together.
        /// </summary>
        private decimal strikeRateField;
        private bool strikeRateFieldSpecified;
        private string expSettleDateField;
        /// <summary>
        /// ShortName is plain text, and no length or format rule is enforced on it here.
        /// </summary>
        private string shortNameField;
        /// <summary>
        /// The price factor follows the same pattern as the other flagged values. For example,
        /// setting PriceFactor = 1.5m without PriceFactorSpecified = true gives XML with no
        /// PriceFactor element, and reading that XML back yields 0 and false.
        /// </summary>
        private decimal priceFactorField;
        private bool priceFactorFieldSpecified;

        /// <summary>
        /// The unqualified form writes this element without a namespace, which matches the empty
        /// root namespace.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ProductGroupSimpleType ProductGroup
        {
            get { return this.productGroupField; }
            set { this.productGroupField = value; }
        }

        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML; the serializer only consults it through
        /// its name pattern.
        /// </summary>
        [XmlIgnore]
        public bool ProductGroupSpecified
        {
            get { return this.productGroupFieldSpecified; }
            set { this.productGroupFieldSpecified = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ProductTypeSimpleType ProductType
        {
            get { return this.productTypeField; }
            set { this.productTypeField = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CounterParty
        {
            get { return this.counterPartyField; }
            set { this.counterPartyField = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TradeEventSimpleType TradeEvent
        {
            get { return this.tradeEventField; }
            set { this.tradeEventField = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TradeEntryDate
        {
            get { return this.tradeEntryDateField; }
            set { this.tradeEntryDateField = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Trader
        {
            get { return this.traderField; }
            set { this.traderField = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string StartDate
        {
            get { return this.startDateField; }
            set { this.startDateField = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EndDate
        {
            get { return this.endDateField; }
            set { this.endDateField = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Remarks1
        {
            get { return this.remarks1Field; }
            set { this.remarks1Field = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Remarks2
        {
            get { return this.remarks2Field; }
            set { this.remarks2Field = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Remarks3
        {
            get { return this.remarks3Field; }
            set { this.remarks3Field = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Remarks4
        {
            get { return this.remarks4Field; }
            set { this.remarks4Field = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Remarks5
        {
            get { return this.remarks5Field; }
            set { this.remarks5Field = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Notes
        {
            get { return this.notesField; }
            set { this.notesField = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AddTradeRef2
        {
            get { return this.addTradeRef2Field; }
            set { this.addTradeRef2Field = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AddTradeRef3
        {
            get { return this.addTradeRef3Field; }
            set { this.addTradeRef3Field = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AddTradeRef4
        {
            get { return this.addTradeRef4Field; }
            set { this.addTradeRef4Field = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AddTradeRef5
        {
            get { return this.addTradeRef5Field; }
            set { this.addTradeRef5Field = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Transition
        {
            get { return this.transitionField; }
            set { this.transitionField = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ExchangePrice
        {
            get { return this.exchangePriceField; }
            set { this.exchangePriceField = value; }
        }

        /// <summary>
        /// Set this to true along with ExchangePrice when the price should appear; reading XML that
        /// contains the element also sets it to true.
        /// </summary>
        [XmlIgnore]
        public bool ExchangePriceSpecified
        {
            get { return this.exchangePriceFieldSpecified; }
            set { this.exchangePriceFieldSpecified = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ConversationId
        {
            get { return this.conversationIdField; }
            set { this.conversationIdField = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal InflationCap
        {
            get { return this.inflationCapField; }
            set { this.inflationCapField = value; }
        }

        [XmlIgnore]
        public bool InflationCapSpecified
        {
            get { return this.inflationCapFieldSpecified; }
            set { this.inflationCapFieldSpecified = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal InflationFloor
        {
            get { return this.inflationFloorField; }
            set { this.inflationFloorField = value; }
        }

        [XmlIgnore]
        public bool InflationFloorSpecified
        {
            get { return this.inflationFloorFieldSpecified; }
            set { this.inflationFloorFieldSpecified = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string StrikeDate
        {
            get { return this.strikeDateField; }
            set { this.strikeDateField = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal StrikeRate
        {
            get { return this.strikeRateField; }
            set { this.strikeRateField = value; }
        }

        [XmlIgnore]
        public bool StrikeRateSpecified
        {
            get { return this.strikeRateFieldSpecified; }
            set { this.strikeRateFieldSpecified = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ExpSettleDate
        {
            get { return this.expSettleDateField; }
            set { this.expSettleDateField = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ShortName
        {
            get { return this.shortNameField; }
            set { this.shortNameField = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PriceFactor
        {
            get { return this.priceFactorField; }
            set { this.priceFactorField = value; }
        }

        /// <summary>
        /// This is the last of the six flags, and each one follows the same rule: the element is
        /// written when the flag is true, and the flag is set when the element is read.
        /// </summary>
        [XmlIgnore]
        public bool PriceFactorSpecified
        {
            get { return this.priceFactorFieldSpecified; }
            set { this.priceFactorFieldSpecified = value; }
        }
    }
}
