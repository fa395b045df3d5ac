/*
 * Holds the core terms of an option trade for XML exchange: side, put/call, currencies, style,
 * settlement, expiry details, strike and notionals. Each public property only forwards to its
 * private field, with no validation or derived values, and XmlSerializer writes it as an
 * unqualified child element. Dates and times are kept as strings, so their format comes straight
 * from the XML. Eight members have an ignored Specified flag that gates their output and records
 * their presence on input.
 */
using System.Xml.Serialization;

namespace MELVIFEN.Thinkfolio
{
    /// <summary>
    /// Besides the XML root settings, Serializable allows runtime serialization of instances, and
    /// DebuggerStepThrough skips these accessors when stepping in a debugger.
    /// </summary>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlRoot(Namespace = "", IsNullable = true)]
    public class OptionType {
        
        private BuyOrSellSimpleType buyOrSellField;
        
        private PutOrCallSimpleType putOrCallField;
        
        /// <summary>
        /// Tracks whether PutOrCall takes part in serialization. Because the flag defaults to
        /// false, a newly built OptionType writes no PutOrCall element until a caller sets it.
        /// </summary>
        private bool putOrCallFieldSpecified;
        
        /// <summary>
        /// MainCurrency and SecondaryCurrency are free-text codes; they are not compared with
        /// SettlementCurrency or NotionalCurrency here.
        /// </summary>
        private string mainCurrencyField;
        
        private string secondaryCurrencyField;
         
        private OptionStyleType optionStyleField;
        
        private OptionTypeSimpleType optionType1Field;
        
        private bool optionType1FieldSpecified;
        
        private SettleMethodType settleMethodField;
        
        /// <summary>
        /// SettlementCurrency and SettlementDate are plain strings, so a null one is omitted from
        /// the output rather than written empty.
        /// </summary>
        private string settlementCurrencyField;
        
        private string settlementDateField;
        
        /// <summary>
        /// ExpiryDate and FirstExpiryDate are independent strings; no ordering between them is
        /// checked.
        /// </summary>
        private string expiryDateField;
        
        private string firstExpiryDateField;
        
        /// <summary>
        /// The strike and the three notional amounts are decimals, so each relies on its own
        /// Specified flag to tell a real 0 from a missing element.
        /// </summary>
        private decimal strikePriceField;
        
        private bool strikePriceFieldSpecified;
        
        private decimal mainNotionalAmountField;
        
        private bool mainNotionalAmountFieldSpecified;
        
        private decimal secondaryNotionalAmountField;
        
        private bool secondaryNotionalAmountFieldSpecified;
        
        private string expiryCityField;
        
        /// <summary>
        /// ExpiryStartTime and ExpiryEndTime are stored as text together with ExpiryCity, with no
        /// parsing or format handling in this class.
        /// </summary>
        private string expiryStartTimeField;
        
        private string expiryEndTimeField;

        private string expiryCalendarField;

        /// <summary>
        /// Knocked is a string, not a bool or enum, so any text in the XML is accepted and written
        /// back unchanged.
        /// </summary>
        private string knockedField;

        /// <summary>
        /// NotionalAmount sits next to MainNotionalAmount and SecondaryNotionalAmount, each with
        /// its own flag; setting one does not fill or clear the others.
        /// </summary>
        private decimal notionalAmountField;

        private bool notionalAmountFieldSpecified;

        /// <summary>
        /// NotionalCurrency is not tied to NotionalAmountSpecified. It is written whenever it is
        /// non-null, even when the amount itself is suppressed.
        /// </summary>
        private string notionalCurrencyField;
        
        /// <summary>
        /// ForwardPremium has a Specified companion, so leaving ForwardPremiumSpecified false keeps
        /// the element out whatever value is held here.
        /// </summary>
        private YorNType forwardPremiumField;
        
        private bool forwardPremiumFieldSpecified;
        
        /// <summary>
        /// Paired with optionPayerOrReceiveFieldSpecified; both fields must be copied together when
        /// cloning an OptionType by hand.
        /// </summary>
        private OptionPayerOrReceiveSimpleType optionPayerOrReceiveField;
        
        private bool optionPayerOrReceiveFieldSpecified;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BuyOrSellSimpleType BuyOrSell {
            get {
                return this.buyOrSellField;
            }
            set {
                this.buyOrSellField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PutOrCallSimpleType PutOrCall {
            get {
                return this.putOrCallField;
            }
            set {
                this.putOrCallField = value;
            }
        }
        
        [XmlIgnore()]
        public bool PutOrCallSpecified {
            get {
                return this.putOrCallFieldSpecified;
            }
            set {
                this.putOrCallFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MainCurrency {
            get {
                return this.mainCurrencyField;
            }
            set {
                this.mainCurrencyField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SecondaryCurrency {
            get {
                return this.secondaryCurrencyField;
            }
            set {
                this.secondaryCurrencyField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OptionStyleType OptionStyle {
            get {
                return this.optionStyleField;
            }
            set {
                this.optionStyleField = value;
            }
        }
        
        /// <summary>
        /// The trailing 1 is needed because C# forbids a member with the same name as its enclosing
        /// class, OptionType. The XmlElement attribute restores the element name OptionType.
        /// </summary>
        [XmlElement("OptionType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OptionTypeSimpleType OptionType1 {
            get {
                return this.optionType1Field;
            }
            set {
                this.optionType1Field = value;
            }
        }
        
        /// <summary>
        /// This flag gates the element named OptionType. XmlSerializer pairs a flag with its
        /// property by the property name plus Specified, so renaming OptionType1 requires renaming
        /// this flag to match.
        /// </summary>
        [XmlIgnore()]
        public bool OptionType1Specified {
            get {
                return this.optionType1FieldSpecified;
            }
            set {
                this.optionType1FieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SettleMethodType SettleMethod {
            get {
                return this.settleMethodField;
            }
            set {
                this.settleMethodField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SettlementCurrency {
            get {
                return this.settlementCurrencyField;
            }
            set {
                this.settlementCurrencyField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SettlementDate {
            get {
                return this.settlementDateField;
            }
            set {
                this.settlementDateField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ExpiryDate {
            get {
                return this.expiryDateField;
            }
            set {
                this.expiryDateField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FirstExpiryDate {
            get {
                return this.firstExpiryDateField;
            }
            set {
                this.firstExpiryDateField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal StrikePrice {
            get {
                return this.strikePriceField;
            }
            set {
                this.strikePriceField = value;
            }
        }
        
        /// <summary>
        /// Example: StrikePrice = 1.25m with StrikePriceSpecified true writes a StrikePrice element
        /// holding 1.25. With the flag false the strike is dropped, and reading that XML back gives
        /// 0.
        /// </summary>
        [XmlIgnore()]
        public bool StrikePriceSpecified {
            get {
                return this.strikePriceFieldSpecified;
            }
            set {
                this.strikePriceFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal MainNotionalAmount {
            get {
                return this.mainNotionalAmountField;
            }
            set {
                this.mainNotionalAmountField = value;
            }
        }
        
        /// <summary>
        /// MainNotionalAmountSpecified also becomes true on deserialization whenever the element
        /// appears, even when its value is 0.
        /// </summary>
        [XmlIgnore()]
        public bool MainNotionalAmountSpecified {
            get {
                return this.mainNotionalAmountFieldSpecified;
            }
            set {
                this.mainNotionalAmountFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal SecondaryNotionalAmount {
            get {
                return this.secondaryNotionalAmountField;
            }
            set {
                this.secondaryNotionalAmountField = value;
            }
        }
        
        [XmlIgnore()]
        public bool SecondaryNotionalAmountSpecified {
            get {
                return this.secondaryNotionalAmountFieldSpecified;
            }
            set {
                this.secondaryNotionalAmountFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ExpiryCity {
            get {
                return this.expiryCityField;
            }
            set {
                this.expiryCityField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ExpiryStartTime {
            get {
                return this.expiryStartTimeField;
            }
            set {
                this.expiryStartTimeField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ExpiryEndTime {
            get {
                return this.expiryEndTimeField;
            }
            set {
                this.expiryEndTimeField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ExpiryCalendar {
            get {
                return this.expiryCalendarField;
            }
            set {
                this.expiryCalendarField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Knocked {
            get {
                return this.knockedField;
            }
            set {
                this.knockedField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal NotionalAmount {
            get {
                return this.notionalAmountField;
            }
            set {
                this.notionalAmountField = value;
            }
        }
        
        [XmlIgnore()]
        public bool NotionalAmountSpecified {
            get {
                return this.notionalAmountFieldSpecified;
            }
            set {
                this.notionalAmountFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NotionalCurrency {
            get {
                return this.notionalCurrencyField;
            }
            set {
                this.notionalCurrencyField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public YorNType ForwardPremium {
            get {
                return this.forwardPremiumField;
            }
            set {
                this.forwardPremiumField = value;
            }
        }
        
        [XmlIgnore()]
        public bool ForwardPremiumSpecified {
            get {
                return this.forwardPremiumFieldSpecified;
            }
            set {
                this.forwardPremiumFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OptionPayerOrReceiveSimpleType OptionPayerOrReceive {
            get {
                return this.optionPayerOrReceiveField;
            }
            set {
                this.optionPayerOrReceiveField = value;
            }
        }
        
        /// <summary>
        /// Last of the flag pairs. Like the others, XmlSerializer sets it on read, and a caller
        /// must set it by hand before writing.
        /// </summary>
        [XmlIgnore()]
        public bool OptionPayerOrReceiveSpecified {
            get {
                return this.optionPayerOrReceiveFieldSpecified;
            }
            set {
                this.optionPayerOrReceiveFieldSpecified = value;
            }
        }
    }
}
