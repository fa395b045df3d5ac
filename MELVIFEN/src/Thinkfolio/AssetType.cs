/*
 * Holds the terms of one leg as a mutable bag of properties that XmlSerializer maps to and from
 * XML. The terms cover notional, dates, currency, stub settings, fixed or floating rate data,
 * payment, reset, compounding and amortization schedules, exchange and dividend flags, rounding,
 * and a Type attribute. There is no logic: every accessor reads or writes one private field, with
 * no validation and no link between members. Most value-typed members come with a companion
 * Specified flag that decides whether the serializer writes the element. So callers must set the
 * value and its flag together before serializing, and must check the flag after deserializing
 * before trusting the value.
 */
namespace MELVIFEN.Thinkfolio {
    
    /// <summary>
    /// Marks the class for runtime field-based serialization formatters, which copy every private
    /// field, including the Specified flags; XmlSerializer ignores this attribute and works from
    /// the public properties.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public class AssetType {
        
        /// <summary>
        /// Backing store for Notional. A decimal field defaults to 0m, so on its own this field
        /// cannot tell "never set" apart from an explicit zero. The flag that follows carries that
        /// distinction.
        /// </summary>
        private decimal notionalField;
        
        /// <summary>
        /// False until a caller or the deserializer sets it, so a new instance writes no Notional
        /// element even after Notional is assigned.
        /// </summary>
        private bool notionalFieldSpecified;
        
        /// <summary>
        /// Dates are kept as raw text. Nothing here parses or checks their format, so whatever
        /// string is set is written back out unchanged.
        /// </summary>
        private string startDateField;
        
        private string endDateField;
        
        private string currencyField;
        
        /// <summary>
        /// Enum-style stub choice paired with its own Specified flag. The stub dates, terms,
        /// sources and calendars below are independent strings and are not tied to this value by
        /// any code in the class.
        /// </summary>
        private StubTypeSimpleType stubTypeField;
        
        private bool stubTypeFieldSpecified;
        
        private StubInterpSimpleType stubInterpolationStyleField;
        
        private bool stubInterpolationStyleFieldSpecified;
        
        /// <summary>
        /// First of six start-stub strings and mirrors the six end-stub strings that begin at
        /// end_StubDateField. Each is omitted from XML when null.
        /// </summary>
        private string start_StubDateField;
        
        private string start_StubTerm1Field;
        
        private string start_StubTerm2Field;
        
        private string start_StubSource1Field;
        
        private string start_StubSource2Field;
        
        private string start_StubCalField;
        
        /// <summary>
        /// End-stub counterpart of the start-stub group above. The two groups share no storage, so
        /// editing one leaves the other untouched.
        /// </summary>
        private string end_StubDateField;
        
        private string end_StubTerm1Field;
        
        private string end_StubTerm2Field;
        
        private string end_StubSource1Field;
        
        private string end_StubSource2Field;
        
        private string end_StubCalField;
        
        /// <summary>
        /// Paired with its flag like the other value-typed settings. FixedRate and Spread are
        /// stored regardless of this value; nothing in the class clears one when the other applies.
        /// </summary>
        private FixFloatSimpleType fixFloatField;
        
        private bool fixFloatFieldSpecified;
        
        private decimal fixedRateField;
        
        private bool fixedRateFieldSpecified;
        
        private decimal spreadField;
        
        private bool spreadFieldSpecified;
        
        /// <summary>
        /// Unlike its value-typed neighbours, this field has no Specified companion. Whether its
        /// element is written therefore depends only on the value itself and how AccBasisSimpleType
        /// serializes.
        /// </summary>
        private AccBasisSimpleType accrualBasisField;
        
        private string indexField;
        
        private string referenceSourceField;
        
        private string tenorField;
        
        /// <summary>
        /// The payment schedule uses frequency, day, rule, integer rule, timing, calendar and gap
        /// fields. The reset, compounding and amortization groups that follow reuse the same
        /// FrequencyType, RuleType, IntRuleType and TimingType types, each with separate storage
        /// and flags.
        /// </summary>
        private FrequencyType paymentFrequencyField;
        
        private bool paymentFrequencyFieldSpecified;
        
        private string paymentDayField;
        
        private RuleType paymentRuleField;
        
        private bool paymentRuleFieldSpecified;
        
        private IntRuleType paymentIntRuleField;
        
        private bool paymentIntRuleFieldSpecified;
        
        private TimingType paymentTimingField;
        
        private bool paymentTimingFieldSpecified;
        
        private string paymentCalendarField;
        
        private string paymentGapField;
        
        private string paymentGapRuleField;
        
        private string paymentGapDateRollField;
        
        /// <summary>
        /// Reset-schedule fields parallel the payment group one for one, except that no reset
        /// counterpart to paymentGapDateRollField exists.
        /// </summary>
        private FrequencyType resetFrequencyField;
        
        private bool resetFrequencyFieldSpecified;
        
        private string resetDayField;
        
        private RuleType resetRuleField;
        
        private bool resetRuleFieldSpecified;
        
        private IntRuleType resetIntRuleField;
        
        private bool resetIntRuleFieldSpecified;
        
        private TimingType resetTimingField;
        
        private bool resetTimingFieldSpecified;
        
        private string resetCalendarField;
        
        private string resetGapField;
        
        private string resetGapRuleField;
        
        private string fundingGapField;
        
        /// <summary>
        /// Compounding stores a frequency and a mode, each independently flagged, so either can be
        /// written without the other.
        /// </summary>
        private FrequencyType compoundingFrequencyField;
        
        private bool compoundingFrequencyFieldSpecified;
        
        private CompModeType compoundingModeField;
        
        private bool compoundingModeFieldSpecified;
        
        /// <summary>
        /// The amortization block holds type, amount, start and end text, and a full schedule
        /// (frequency, day, rule, integer rule, timing, calendar), with flags for every value-typed
        /// member.
        /// </summary>
        private AmortType amortizationTypeField;
        
        private bool amortizationTypeFieldSpecified;
        
        private decimal amortizationAmountField;
        
        private bool amortizationAmountFieldSpecified;
        
        private string amortizationStartField;
        
        private string amortizationEndField;
        
        private FrequencyType amortizationFreqField;
        
        private bool amortizationFreqFieldSpecified;
        
        private string amortizationDayField;
        
        private RuleType amortizationRuleField;
        
        private bool amortizationRuleFieldSpecified;
        
        private IntRuleType amortizationIntRuleField;
        
        private bool amortizationIntRuleFieldSpecified;
        
        private TimingType amortizationTimingField;
        
        private bool amortizationTimingFieldSpecified;
        
        private string amortizationCalendarField;
        
        /// <summary>
        /// Two separate NotExchgType settings exist here: this one and notionalExchangeField
        /// further down. They are stored and flagged independently.
        /// </summary>
        private NotExchgType crossCurrencyNotionalExchgField;
        
        private bool crossCurrencyNotionalExchgFieldSpecified;
        
        private string schedPaymentDateRuleField;
        
        private string schedResetDateRuleField;
        
        /// <summary>
        /// The YorNType values for decompounding, stub decompounding and dividend reinvestment each
        /// carry their own flag. An unset flag omits the element rather than writing a default
        /// choice.
        /// </summary>
        private YorNType decompoundingField;
        
        private bool decompoundingFieldSpecified;
        
        private YorNType stubDecompoundingField;
        
        private bool stubDecompoundingFieldSpecified;
        
        private PrincipalType principalTypeField;
        
        private bool principalTypeFieldSpecified;
        
        private DivPayType dividendPaymentField;
        
        private bool dividendPaymentFieldSpecified;
        
        private YorNType dividendReinvestField;
        
        private bool dividendReinvestFieldSpecified;
        
        private NotExchgType notionalExchangeField;
        
        private bool notionalExchangeFieldSpecified;
        
        /// <summary>
        /// Both rounding settings are decimals with flags. Nothing in this class applies any
        /// rounding; it only carries the values.
        /// </summary>
        private decimal cashFlowRoundingDecimalsField;
        
        private bool cashFlowRoundingDecimalsFieldSpecified;
        
        private decimal cashFlowRoundingTypesField;
        
        private bool cashFlowRoundingTypesFieldSpecified;
        
        private string maturitySettlementDelayField;
        
        /// <summary>
        /// Holds the leg type. It is written as an XML attribute on the AssetType element, not as a
        /// child element.
        /// </summary>
        private AssetLegTypeSimpleType typeField;
        
        private bool typeFieldSpecified;
        
        /// <summary>
        /// Unqualified form writes the child element without a namespace prefix, and on reading it
        /// expects the element in no namespace. The same setting appears on every element property
        /// of the class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Notional {
            get {
                return this.notionalField;
            }
            set {
                this.notionalField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. By naming convention, XmlSerializer
        /// reads it to decide whether to write Notional, and sets it to true when a Notional
        /// element is read. After deserializing, false means the element was absent, so a Notional
        /// of 0 is only meaningful when this is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotionalSpecified {
            get {
                return this.notionalFieldSpecified;
            }
            set {
                this.notionalFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// String members need no Specified flag: a null value omits the element, and an absent
        /// element leaves the property null after reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Currency {
            get {
                return this.currencyField;
            }
            set {
                this.currencyField = value;
            }
        }
        
        /// <summary>
        /// The written text for the chosen value is defined by StubTypeSimpleType; this property
        /// adds no mapping of its own.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StubTypeSimpleType StubType {
            get {
                return this.stubTypeField;
            }
            set {
                this.stubTypeField = value;
            }
        }
        
        /// <summary>
        /// Must be set to true alongside StubType for the stub choice to be written. Deserializing
        /// sets it only when a StubType element was present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StubTypeSpecified {
            get {
                return this.stubTypeFieldSpecified;
            }
            set {
                this.stubTypeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Independent of StubType. Neither property's flag affects the other, so a file may carry
        /// an interpolation style without a stub type, or the reverse.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StubInterpSimpleType StubInterpolationStyle {
            get {
                return this.stubInterpolationStyleField;
            }
            set {
                this.stubInterpolationStyleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StubInterpolationStyleSpecified {
            get {
                return this.stubInterpolationStyleFieldSpecified;
            }
            set {
                this.stubInterpolationStyleFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The element name is taken from the property name as is, underscore included, so the XML
        /// must use Start_StubDate exactly.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Start_StubDate {
            get {
                return this.start_StubDateField;
            }
            set {
                this.start_StubDateField = value;
            }
        }
        
        /// <summary>
        /// The two term strings are stored separately from the two source strings; no code in the
        /// class pairs Term1 with Source1 or checks that they are set together.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Start_StubTerm1 {
            get {
                return this.start_StubTerm1Field;
            }
            set {
                this.start_StubTerm1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Start_StubTerm2 {
            get {
                return this.start_StubTerm2Field;
            }
            set {
                this.start_StubTerm2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Start_StubSource1 {
            get {
                return this.start_StubSource1Field;
            }
            set {
                this.start_StubSource1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Start_StubSource2 {
            get {
                return this.start_StubSource2Field;
            }
            set {
                this.start_StubSource2Field = value;
            }
        }
        
        /// <summary>
        /// Calendar text for the start stub, held separately from the end stub, payment, reset and
        /// amortization calendars; none of them defaults to another.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Start_StubCal {
            get {
                return this.start_StubCalField;
            }
            set {
                this.start_StubCalField = value;
            }
        }
        
        /// <summary>
        /// Mirrors Start_StubDate for the end stub. Setting one leaves the other null unless set
        /// too.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string End_StubDate {
            get {
                return this.end_StubDateField;
            }
            set {
                this.end_StubDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string End_StubTerm1 {
            get {
                return this.end_StubTerm1Field;
            }
            set {
                this.end_StubTerm1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string End_StubTerm2 {
            get {
                return this.end_StubTerm2Field;
            }
            set {
                this.end_StubTerm2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string End_StubSource1 {
            get {
                return this.end_StubSource1Field;
            }
            set {
                this.end_StubSource1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string End_StubSource2 {
            get {
                return this.end_StubSource2Field;
            }
            set {
                this.end_StubSource2Field = value;
            }
        }
        
        /// <summary>
        /// End-stub calendar text; a null value omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string End_StubCal {
            get {
                return this.end_StubCalField;
            }
            set {
                this.end_StubCalField = value;
            }
        }
        
        /// <summary>
        /// Written only when FixFloatSpecified is true. Reading a file that lacks the element
        /// leaves the field at its default and the flag false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FixFloatSimpleType FixFloat {
            get {
                return this.fixFloatField;
            }
            set {
                this.fixFloatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FixFloatSpecified {
            get {
                return this.fixFloatFieldSpecified;
            }
            set {
                this.fixFloatFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Decimal values keep their scale when written, so 0.0325m is written as "0.0325" and
        /// 0.03250m as "0.03250". On reading, text with a comma separator such as "0,0325" is
        /// rejected rather than taken as 0.0325.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal FixedRate {
            get {
                return this.fixedRateField;
            }
            set {
                this.fixedRateField = value;
            }
        }
        
        /// <summary>
        /// Needs to be true for FixedRate to be written, even when FixedRate is nonzero.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FixedRateSpecified {
            get {
                return this.fixedRateFieldSpecified;
            }
            set {
                this.fixedRateFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Stored alongside FixedRate with its own flag; both may be present at once, since the
        /// class does not enforce a choice between them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal Spread {
            get {
                return this.spreadField;
            }
            set {
                this.spreadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpreadSpecified {
            get {
                return this.spreadFieldSpecified;
            }
            set {
                this.spreadFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// There is no AccrualBasisSpecified property, so the serializer cannot be told to skip
        /// this element through a flag. Whether it appears depends only on its value.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AccBasisSimpleType AccrualBasis {
            get {
                return this.accrualBasisField;
            }
            set {
                this.accrualBasisField = value;
            }
        }
        
        /// <summary>
        /// Index, reference source and tenor are free text. The serializer writes them unchanged
        /// when non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Index {
            get {
                return this.indexField;
            }
            set {
                this.indexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ReferenceSource {
            get {
                return this.referenceSourceField;
            }
            set {
                this.referenceSourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Tenor {
            get {
                return this.tenorField;
            }
            set {
                this.tenorField = value;
            }
        }
        
        /// <summary>
        /// Written only with PaymentFrequencySpecified set. The same FrequencyType also serves the
        /// reset, compounding and amortization frequencies, each with a separate flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FrequencyType PaymentFrequency {
            get {
                return this.paymentFrequencyField;
            }
            set {
                this.paymentFrequencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentFrequencySpecified {
            get {
                return this.paymentFrequencyFieldSpecified;
            }
            set {
                this.paymentFrequencyFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// DataType "integer" maps the element to the XML Schema integer type while the property
        /// keeps it as text. So a value such as "15" is carried as a string and is not bounded by
        /// the range of a .NET integer type in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string PaymentDay {
            get {
                return this.paymentDayField;
            }
            set {
                this.paymentDayField = value;
            }
        }
        
        /// <summary>
        /// Payment rule and payment integer rule use different types and separate flags; either can
        /// be written without the other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RuleType PaymentRule {
            get {
                return this.paymentRuleField;
            }
            set {
                this.paymentRuleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentRuleSpecified {
            get {
                return this.paymentRuleFieldSpecified;
            }
            set {
                this.paymentRuleFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IntRuleType PaymentIntRule {
            get {
                return this.paymentIntRuleField;
            }
            set {
                this.paymentIntRuleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentIntRuleSpecified {
            get {
                return this.paymentIntRuleFieldSpecified;
            }
            set {
                this.paymentIntRuleFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Timing value for payments. It needs PaymentTimingSpecified set to appear in XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TimingType PaymentTiming {
            get {
                return this.paymentTimingField;
            }
            set {
                this.paymentTimingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PaymentTimingSpecified {
            get {
                return this.paymentTimingFieldSpecified;
            }
            set {
                this.paymentTimingFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Calendar text for payment dates; a null value omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PaymentCalendar {
            get {
                return this.paymentCalendarField;
            }
            set {
                this.paymentCalendarField = value;
            }
        }
        
        /// <summary>
        /// Three gap-related strings follow: gap, gap rule and gap date roll. Each is omitted
        /// independently when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PaymentGap {
            get {
                return this.paymentGapField;
            }
            set {
                this.paymentGapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PaymentGapRule {
            get {
                return this.paymentGapRuleField;
            }
            set {
                this.paymentGapRuleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PaymentGapDateRoll {
            get {
                return this.paymentGapDateRollField;
            }
            set {
                this.paymentGapDateRollField = value;
            }
        }
        
        /// <summary>
        /// The reset group starts here and repeats the payment group's pattern of value-plus-flag
        /// pairs.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FrequencyType ResetFrequency {
            get {
                return this.resetFrequencyField;
            }
            set {
                this.resetFrequencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResetFrequencySpecified {
            get {
                return this.resetFrequencyFieldSpecified;
            }
            set {
                this.resetFrequencyFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Like PaymentDay, the text must hold an XML Schema integer such as "1", and it is stored
        /// as a string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string ResetDay {
            get {
                return this.resetDayField;
            }
            set {
                this.resetDayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RuleType ResetRule {
            get {
                return this.resetRuleField;
            }
            set {
                this.resetRuleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResetRuleSpecified {
            get {
                return this.resetRuleFieldSpecified;
            }
            set {
                this.resetRuleFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IntRuleType ResetIntRule {
            get {
                return this.resetIntRuleField;
            }
            set {
                this.resetIntRuleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResetIntRuleSpecified {
            get {
                return this.resetIntRuleFieldSpecified;
            }
            set {
                this.resetIntRuleFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TimingType ResetTiming {
            get {
                return this.resetTimingField;
            }
            set {
                this.resetTimingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResetTimingSpecified {
            get {
                return this.resetTimingFieldSpecified;
            }
            set {
                this.resetTimingFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Calendar text for reset dates, separate from PaymentCalendar.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ResetCalendar {
            get {
                return this.resetCalendarField;
            }
            set {
                this.resetCalendarField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ResetGap {
            get {
                return this.resetGapField;
            }
            set {
                this.resetGapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ResetGapRule {
            get {
                return this.resetGapRuleField;
            }
            set {
                this.resetGapRuleField = value;
            }
        }
        
        /// <summary>
        /// Standalone text value with no companion flag, omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string FundingGap {
            get {
                return this.fundingGapField;
            }
            set {
                this.fundingGapField = value;
            }
        }
        
        /// <summary>
        /// Compounding frequency and mode are independent. Setting only
        /// CompoundingFrequencySpecified writes the frequency with no mode element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FrequencyType CompoundingFrequency {
            get {
                return this.compoundingFrequencyField;
            }
            set {
                this.compoundingFrequencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompoundingFrequencySpecified {
            get {
                return this.compoundingFrequencyFieldSpecified;
            }
            set {
                this.compoundingFrequencyFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Needs CompoundingModeSpecified set to be written; absent on read leaves both at their
        /// defaults.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CompModeType CompoundingMode {
            get {
                return this.compoundingModeField;
            }
            set {
                this.compoundingModeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompoundingModeSpecified {
            get {
                return this.compoundingModeFieldSpecified;
            }
            set {
                this.compoundingModeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Written only when AmortizationTypeSpecified is true; the amortization fields below are
        /// carried whether or not a type is set.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AmortType AmortizationType {
            get {
                return this.amortizationTypeField;
            }
            set {
                this.amortizationTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmortizationTypeSpecified {
            get {
                return this.amortizationTypeFieldSpecified;
            }
            set {
                this.amortizationTypeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Written only with AmortizationAmountSpecified set, using the same invariant decimal text
        /// form as FixedRate.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal AmortizationAmount {
            get {
                return this.amortizationAmountField;
            }
            set {
                this.amortizationAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmortizationAmountSpecified {
            get {
                return this.amortizationAmountFieldSpecified;
            }
            set {
                this.amortizationAmountFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Start and end of amortization are raw text, like the other dates, and are not checked
        /// against StartDate or EndDate.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AmortizationStart {
            get {
                return this.amortizationStartField;
            }
            set {
                this.amortizationStartField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AmortizationEnd {
            get {
                return this.amortizationEndField;
            }
            set {
                this.amortizationEndField = value;
            }
        }
        
        /// <summary>
        /// Amortization frequency keeps its own flag, separate from the payment and reset
        /// frequencies.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FrequencyType AmortizationFreq {
            get {
                return this.amortizationFreqField;
            }
            set {
                this.amortizationFreqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmortizationFreqSpecified {
            get {
                return this.amortizationFreqFieldSpecified;
            }
            set {
                this.amortizationFreqFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Carried as text with an XML Schema integer data type, like PaymentDay and ResetDay.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="integer")]
        public string AmortizationDay {
            get {
                return this.amortizationDayField;
            }
            set {
                this.amortizationDayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RuleType AmortizationRule {
            get {
                return this.amortizationRuleField;
            }
            set {
                this.amortizationRuleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmortizationRuleSpecified {
            get {
                return this.amortizationRuleFieldSpecified;
            }
            set {
                this.amortizationRuleFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IntRuleType AmortizationIntRule {
            get {
                return this.amortizationIntRuleField;
            }
            set {
                this.amortizationIntRuleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmortizationIntRuleSpecified {
            get {
                return this.amortizationIntRuleFieldSpecified;
            }
            set {
                this.amortizationIntRuleFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TimingType AmortizationTiming {
            get {
                return this.amortizationTimingField;
            }
            set {
                this.amortizationTimingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmortizationTimingSpecified {
            get {
                return this.amortizationTimingFieldSpecified;
            }
            set {
                this.amortizationTimingFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Calendar text for amortization dates; a null value omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AmortizationCalendar {
            get {
                return this.amortizationCalendarField;
            }
            set {
                this.amortizationCalendarField = value;
            }
        }
        
        /// <summary>
        /// Separate from NotionalExchange below even though both use NotExchgType. Each needs its
        /// own Specified flag set to be written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NotExchgType CrossCurrencyNotionalExchg {
            get {
                return this.crossCurrencyNotionalExchgField;
            }
            set {
                this.crossCurrencyNotionalExchgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CrossCurrencyNotionalExchgSpecified {
            get {
                return this.crossCurrencyNotionalExchgFieldSpecified;
            }
            set {
                this.crossCurrencyNotionalExchgFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Schedule date rules for payments and resets are free text with no flags, omitted when
        /// null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SchedPaymentDateRule {
            get {
                return this.schedPaymentDateRuleField;
            }
            set {
                this.schedPaymentDateRuleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SchedResetDateRule {
            get {
                return this.schedResetDateRuleField;
            }
            set {
                this.schedResetDateRuleField = value;
            }
        }
        
        /// <summary>
        /// Written only when DecompoundingSpecified is true; StubDecompounding is controlled
        /// separately.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public YorNType Decompounding {
            get {
                return this.decompoundingField;
            }
            set {
                this.decompoundingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DecompoundingSpecified {
            get {
                return this.decompoundingFieldSpecified;
            }
            set {
                this.decompoundingFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Stub-specific counterpart of Decompounding with its own flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public YorNType StubDecompounding {
            get {
                return this.stubDecompoundingField;
            }
            set {
                this.stubDecompoundingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StubDecompoundingSpecified {
            get {
                return this.stubDecompoundingFieldSpecified;
            }
            set {
                this.stubDecompoundingFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The property has the same name as its type. C# resolves each use of the name by context,
        /// so within this class PrincipalType can mean either the property or the type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PrincipalType PrincipalType {
            get {
                return this.principalTypeField;
            }
            set {
                this.principalTypeField = value;
            }
        }
        
        /// <summary>
        /// Controls emission of PrincipalType; deserializing sets it only when the element was
        /// present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrincipalTypeSpecified {
            get {
                return this.principalTypeFieldSpecified;
            }
            set {
                this.principalTypeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Dividend payment and dividend reinvest are independent settings, each with its own flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DivPayType DividendPayment {
            get {
                return this.dividendPaymentField;
            }
            set {
                this.dividendPaymentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DividendPaymentSpecified {
            get {
                return this.dividendPaymentFieldSpecified;
            }
            set {
                this.dividendPaymentFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public YorNType DividendReinvest {
            get {
                return this.dividendReinvestField;
            }
            set {
                this.dividendReinvestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DividendReinvestSpecified {
            get {
                return this.dividendReinvestFieldSpecified;
            }
            set {
                this.dividendReinvestFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Written only with NotionalExchangeSpecified set, regardless of
        /// CrossCurrencyNotionalExchg.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public NotExchgType NotionalExchange {
            get {
                return this.notionalExchangeField;
            }
            set {
                this.notionalExchangeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotionalExchangeSpecified {
            get {
                return this.notionalExchangeFieldSpecified;
            }
            set {
                this.notionalExchangeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Stored as a decimal, so scale is preserved when written: 2m becomes "2" while 2.00m
        /// becomes "2.00".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal CashFlowRoundingDecimals {
            get {
                return this.cashFlowRoundingDecimalsField;
            }
            set {
                this.cashFlowRoundingDecimalsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CashFlowRoundingDecimalsSpecified {
            get {
                return this.cashFlowRoundingDecimalsFieldSpecified;
            }
            set {
                this.cashFlowRoundingDecimalsFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Also a decimal with its own flag, written in the same invariant text form.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal CashFlowRoundingTypes {
            get {
                return this.cashFlowRoundingTypesField;
            }
            set {
                this.cashFlowRoundingTypesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CashFlowRoundingTypesSpecified {
            get {
                return this.cashFlowRoundingTypesFieldSpecified;
            }
            set {
                this.cashFlowRoundingTypesFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Free text, not an integer-typed element, so no numeric data type is declared for it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string MaturitySettlementDelay {
            get {
                return this.maturitySettlementDelayField;
            }
            set {
                this.maturitySettlementDelayField = value;
            }
        }
        
        /// <summary>
        /// Serialized as an attribute named Type on the AssetType element rather than as a child
        /// element. Its companion flag governs emission the same way as for elements.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AssetLegTypeSimpleType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <summary>
        /// When false, no Type attribute is written; reading an element that carries the attribute
        /// sets it to true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
            }
        }
    }
}
