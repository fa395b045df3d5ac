/*
 * Holds plain data classes that map part of the FpML 5 confirmation schema to XML through
 * System.Xml.Serialization; they store whatever they are given and contain no other logic. A Trade
 * carries a TradeHeader plus exactly one product object, and a paired enum decides which element
 * name that product is written under. An EventProposedMatch gathers trades or events, a MatchId,
 * any number of TradeDifference records and an optional score. TradeNovationContent extends the
 * abstract AbstractEvent, so it inherits the repeated event identifiers and adds parties, dates
 * and amounts. Two serializer conventions run through the file: choice values must line up with
 * their element-name enums, and a value-type member with a Specified twin is written only when
 * that flag is true.
 */
namespace FpML {
    #pragma warning disable 1591

    /// <summary>
    /// XmlType places the type in the FpML confirmation namespace, DebuggerStepThrough makes the
    /// debugger step over its accessors, DesignerCategory marks it as plain code, and Serializable
    /// allows runtime field serialization; every class below carries the same four attributes. This
    /// type has three optional references, and any left null is left out of the XML.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class ProductComponentIdentifier {
        
        /// <summary>
        /// The three reference fields hold no default values, so a new instance serializes as an
        /// empty element until at least one property is assigned.
        /// </summary>
        private ProductReference premiumProductReferenceField;
        
        private IssuerId issuerField;
        
        private TradeId tradeIdField;

        public ProductReference premiumProductReference {
            get {
                return this.premiumProductReferenceField;
            }
            set {
                this.premiumProductReferenceField = value;
            }
        }
        
        public IssuerId issuer {
            get {
                return this.issuerField;
            }
            set {
                this.issuerField = value;
            }
        }
        
        public TradeId tradeId {
            get {
                return this.tradeIdField;
            }
            set {
                this.tradeIdField = value;
            }
        }
    }

    /// <summary>
    /// Records one difference as a set of paired values: enums for its kind and severity, the
    /// element concerned, a path and value for the base side and for the other side, element lists
    /// for each side, and a free-text message.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class TradeDifference {
        
        /// <summary>
        /// Both enum fields have no Specified twin, so they are always written; an instance whose
        /// enums were never set still emits the enum's zero value for each.
        /// </summary>
        private DifferenceTypeEnum differenceTypeField;
        
        private DifferenceSeverityEnum differenceSeverityField;
        
        private string elementField;
        
        /// <summary>
        /// The base and other path/value strings sit side by side; any string left null is simply
        /// omitted from the output, so one side can be given without the other.
        /// </summary>
        private string basePathField;
        
        private string baseValueField;
        
        private string otherPathField;
        
        private string otherValueField;
        
        private string[] missingElementField;
        
        private string[] extraElementField;
        
        private string messageField;

        public DifferenceTypeEnum differenceType {
            get {
                return this.differenceTypeField;
            }
            set {
                this.differenceTypeField = value;
            }
        }
        
        public DifferenceSeverityEnum differenceSeverity {
            get {
                return this.differenceSeverityField;
            }
            set {
                this.differenceSeverityField = value;
            }
        }
        
        public string element {
            get {
                return this.elementField;
            }
            set {
                this.elementField = value;
            }
        }
        
        public string basePath {
            get {
                return this.basePathField;
            }
            set {
                this.basePathField = value;
            }
        }
        
        public string baseValue {
            get {
                return this.baseValueField;
            }
            set {
                this.baseValueField = value;
            }
        }
        
        public string otherPath {
            get {
                return this.otherPathField;
            }
            set {
                this.otherPathField = value;
            }
        }
        
        public string otherValue {
            get {
                return this.otherValueField;
            }
            set {
                this.otherValueField = value;
            }
        }
        
        /// <summary>
        /// There is no wrapper element: each array entry becomes its own missingElement element
        /// directly inside the parent, so a two-entry array yields two sibling elements and a null
        /// array yields none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("missingElement")]
        public string[] missingElement {
            get {
                return this.missingElementField;
            }
            set {
                this.missingElementField = value;
            }
        }
        
        /// <summary>
        /// Follows the same flattened, unwrapped repetition as missingElement, one extraElement
        /// element per array entry.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("extraElement")]
        public string[] extraElement {
            get {
                return this.extraElementField;
            }
            set {
                this.extraElementField = value;
            }
        }
        
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }

    /// <summary>
    /// Maps to one element whose text content is the identifier and whose matchIdScheme attribute
    /// qualifies it.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class MatchId {
        
        private string matchIdSchemeField;
        
        private string valueField;

        /// <summary>
        /// Written as an attribute on the element, not as a child element; the anyURI data type
        /// sets the schema type, and the string is written as assigned.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string matchIdScheme {
            get {
                return this.matchIdSchemeField;
            }
            set {
                this.matchIdSchemeField = value;
            }
        }
        
        /// <summary>
        /// XmlText makes Value the element's character content. For example, scheme "s" and value
        /// "m1" serialize as matchIdScheme="s" on the element with text m1, while the element's own
        /// name comes from the property that holds the MatchId.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute(DataType="normalizedString")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Bundles one proposed match: the candidate trade, package or event content in Items, an
    /// identifier, zero or more differences, and an optional decimal score.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class EventProposedMatch {
        
        /// <summary>
        /// This field and the element-name field below are parallel arrays: entry i of one is
        /// serialized under the name held in entry i of the other.
        /// </summary>
        private object[] itemsField;
        
        private ItemsChoiceType66[] itemsElementNameField;
        
        private MatchId matchIdField;
        
        private TradeDifference[] differenceField;
        
        private decimal matchScoreField;
        
        private bool matchScoreFieldSpecified;

        /// <summary>
        /// XmlChoiceIdentifier links Items to ItemsElementName. On write, Items[i] is emitted under
        /// the element name that ItemsElementName[i] selects; on read, the serializer fills both
        /// arrays together. Keep them the same length and aligned. Types alone cannot decide the
        /// name: increase and termination both map to TradeNotionalChange, so the paired entry
        /// chooses between them. Because additionalEvent maps to the abstract AdditionalEvent, any
        /// object placed there must belong to a derived class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("additionalEvent", typeof(AdditionalEvent))]
        [System.Xml.Serialization.XmlElementAttribute("amendment", typeof(TradeAmendmentContent))]
        [System.Xml.Serialization.XmlElementAttribute("change", typeof(TradeChangeContent))]
        [System.Xml.Serialization.XmlElementAttribute("increase", typeof(TradeNotionalChange))]
        [System.Xml.Serialization.XmlElementAttribute("novation", typeof(TradeNovationContent))]
        [System.Xml.Serialization.XmlElementAttribute("optionEvent", typeof(OptionEvent))]
        [System.Xml.Serialization.XmlElementAttribute("optionExercise", typeof(OptionExercise))]
        [System.Xml.Serialization.XmlElementAttribute("optionExpiry", typeof(OptionExpiry))]
        [System.Xml.Serialization.XmlElementAttribute("originatingEvent", typeof(OriginatingEvent))]
        [System.Xml.Serialization.XmlElementAttribute("terminatingEvent", typeof(TerminatingEvent))]
        [System.Xml.Serialization.XmlElementAttribute("termination", typeof(TradeNotionalChange))]
        [System.Xml.Serialization.XmlElementAttribute("trade", typeof(Trade))]
        [System.Xml.Serialization.XmlElementAttribute("tradePackage", typeof(TradePackage))]
        [System.Xml.Serialization.XmlElementAttribute("withdrawal", typeof(Withdrawal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps this array out of the XML entirely. It exists only to carry the element
        /// name for each Items entry, so replace it whenever Items is replaced.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType66[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        /// <summary>
        /// A null matchId is omitted from the output; the MatchId object itself supplies the scheme
        /// attribute and the text.
        /// </summary>
        public MatchId matchId {
            get {
                return this.matchIdField;
            }
            set {
                this.matchIdField = value;
            }
        }
        
        /// <summary>
        /// Each TradeDifference becomes its own repeated difference element with no wrapper around
        /// the group.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("difference")]
        public TradeDifference[] difference {
            get {
                return this.differenceField;
            }
            set {
                this.differenceField = value;
            }
        }
        
        /// <summary>
        /// The score is written only when matchScoreSpecified is true. Assigning matchScore = 0.85m
        /// without also setting the flag writes no matchScore element at all. On read, the
        /// serializer sets the flag when the element is present.
        /// </summary>
        public decimal matchScore {
            get {
                return this.matchScoreField;
            }
            set {
                this.matchScoreField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer recognises the member-plus-Specified naming pattern and uses this flag to
        /// decide whether matchScore is present. XmlIgnore stops the flag itself from appearing in
        /// the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool matchScoreSpecified {
            get {
                return this.matchScoreFieldSpecified;
            }
            set {
                this.matchScoreFieldSpecified = value;
            }
        }
    }

    /// <summary>
    /// The XmlInclude list registers these derived types with the serializer. That lets any
    /// declared AbstractEvent or intermediate base hold one of them, with the concrete type
    /// recorded through xsi:type. The class is abstract and cannot be created directly. Its only
    /// member is the eventIdentifier list, which every listed subtype inherits.
    /// </summary>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TradeNovationContent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TradeChangeBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TradeNotionalChange))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TradeAmendmentContent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OptionExpiry))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OptionExercise))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OptionEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ChangeEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndexChange))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CorporateActionEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BasketChangeEvent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AdditionalEvent))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public abstract class AbstractEvent {
        
        private BusinessEventIdentifier[] eventIdentifierField;

        /// <summary>
        /// Serialized as repeated eventIdentifier elements with no wrapper; a null array writes
        /// none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("eventIdentifier")]
        public BusinessEventIdentifier[] eventIdentifier {
            get {
                return this.eventIdentifierField;
            }
            set {
                this.eventIdentifierField = value;
            }
        }
    }

    /// <summary>
    /// Adds no members of its own. Because it is abstract, an additionalEvent entry in
    /// EventProposedMatch.Items must be an instance of some concrete subclass, and the serializer
    /// names that subclass with xsi:type.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public abstract class AdditionalEvent : AbstractEvent {
    }

    /// <summary>
    /// Pairs an EventId with a party reference and an account reference. It also carries its own id
    /// attribute, and each of its references is omitted when null.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class BusinessEventIdentifier {
        
        private PartyReference partyReferenceField;
        
        private AccountReference accountReferenceField;
        
        private EventId eventIdField;
        
        private string idField;

        public PartyReference partyReference {
            get {
                return this.partyReferenceField;
            }
            set {
                this.partyReferenceField = value;
            }
        }
        
        public AccountReference accountReference {
            get {
                return this.accountReferenceField;
            }
            set {
                this.accountReferenceField = value;
            }
        }
        
        public EventId eventId {
            get {
                return this.eventIdField;
            }
            set {
                this.eventIdField = value;
            }
        }
        
        /// <summary>
        /// Written as an attribute of schema type xs:ID. Schema validation therefore expects an XML
        /// name, one that does not start with a digit, and one that is unique across the whole
        /// document.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }

    /// <summary>
    /// Holds identifier text with a scheme attribute and an optional xs:ID attribute. It follows
    /// the same text-plus-attribute layout as MatchId, with the id added.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class EventId {
        
        private string eventIdSchemeField;
        
        private string idField;
        
        private string valueField;

        /// <summary>
        /// Stored as an attribute typed anyURI, alongside the id attribute below; both sit on the
        /// same element as the Value text.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="anyURI")]
        public string eventIdScheme {
            get {
                return this.eventIdSchemeField;
            }
            set {
                this.eventIdSchemeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="normalizedString")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <summary>
    /// Describes a novation as an event that inherits eventIdentifier. It records which trades are
    /// old, new or fee trades, the transferor, transferee and remaining parties with their
    /// accounts, the dates, the amounts or quantities moved and left, and supporting terms and
    /// payment.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class TradeNovationContent : AbstractEvent {
        
        /// <summary>
        /// This field is paired with the ItemsChoiceType51 array below, and the two are kept
        /// index-aligned just as in EventProposedMatch.
        /// </summary>
        private object[] itemsField;
        
        private ItemsChoiceType51[] itemsElementNameField;
        
        private PartyReference transferorField;
        
        private AccountReference transferorAccountField;
        
        private PartyReference transfereeField;
        
        private PartyReference otherTransfereeField;
        
        private AccountReference transfereeAccountField;
        
        private AccountReference otherTransfereeAccountField;
        
        private PartyReference remainingPartyField;
        
        private AccountReference remainingPartyAccountField;
        
        private PartyReference otherRemainingPartyField;
        
        private AccountReference otherRemainingPartyAccountField;
        
        /// <summary>
        /// A DateTime with no Specified twin, unlike novationTradeDateField, so it is always part
        /// of the output.
        /// </summary>
        private System.DateTime novationDateField;
        
        private ExecutionDateTime executionDateTimeField;
        
        private System.DateTime novationTradeDateField;
        
        private bool novationTradeDateFieldSpecified;
        
        private Money[] novatedAmountField;
        
        private Money[] remainingAmountField;
        
        private decimal novatedNumberOfOptionsField;
        
        private decimal remainingNumberOfOptionsField;
        
        private bool remainingNumberOfOptionsFieldSpecified;
        
        private decimal novatedNumberOfUnitsField;
        
        private decimal remainingNumberOfUnitsField;
        
        private bool remainingNumberOfUnitsFieldSpecified;
        
        private TradeLegSizeChange[] novationAmountField;
        
        private bool fullFirstCalculationPeriodField;
        
        private bool fullFirstCalculationPeriodFieldSpecified;
        
        private FirstPeriodStartDate[] firstPeriodStartDateField;
        
        private Empty nonRelianceField;
        
        private CreditDerivativesNotices creditDerivativesNoticesField;
        
        private ContractualDefinitions[] contractualDefinitionsField;
        
        private ContractualTermsSupplement[] contractualTermsSupplementField;
        
        private Payment paymentField;

        /// <summary>
        /// All three trade names map to Trade, and all three identifier names map to
        /// PartyTradeIdentifier. An entry's type therefore never settles its element name. For
        /// example, Items holding a Trade and a PartyTradeIdentifier needs two ItemsElementName
        /// entries, in the same order, that select, for instance, oldTrade and newTradeIdentifier.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("feeTrade", typeof(Trade))]
        [System.Xml.Serialization.XmlElementAttribute("feeTradeIdentifier", typeof(PartyTradeIdentifier))]
        [System.Xml.Serialization.XmlElementAttribute("newTrade", typeof(Trade))]
        [System.Xml.Serialization.XmlElementAttribute("newTradeIdentifier", typeof(PartyTradeIdentifier))]
        [System.Xml.Serialization.XmlElementAttribute("oldTrade", typeof(Trade))]
        [System.Xml.Serialization.XmlElementAttribute("oldTradeIdentifier", typeof(PartyTradeIdentifier))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <summary>
        /// Not serialized itself; it only supplies per-entry element names for Items, so its length
        /// must track Items.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType51[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        /// <summary>
        /// Each party and account reference below is optional and is omitted when null. The
        /// transferee, remaining party and their "other" variants are kept in separate properties
        /// rather than in an array.
        /// </summary>
        public PartyReference transferor {
            get {
                return this.transferorField;
            }
            set {
                this.transferorField = value;
            }
        }
        
        public AccountReference transferorAccount {
            get {
                return this.transferorAccountField;
            }
            set {
                this.transferorAccountField = value;
            }
        }
        
        public PartyReference transferee {
            get {
                return this.transfereeField;
            }
            set {
                this.transfereeField = value;
            }
        }
        
        public PartyReference otherTransferee {
            get {
                return this.otherTransfereeField;
            }
            set {
                this.otherTransfereeField = value;
            }
        }
        
        public AccountReference transfereeAccount {
            get {
                return this.transfereeAccountField;
            }
            set {
                this.transfereeAccountField = value;
            }
        }
        
        public AccountReference otherTransfereeAccount {
            get {
                return this.otherTransfereeAccountField;
            }
            set {
                this.otherTransfereeAccountField = value;
            }
        }
        
        public PartyReference remainingParty {
            get {
                return this.remainingPartyField;
            }
            set {
                this.remainingPartyField = value;
            }
        }
        
        public AccountReference remainingPartyAccount {
            get {
                return this.remainingPartyAccountField;
            }
            set {
                this.remainingPartyAccountField = value;
            }
        }
        
        public PartyReference otherRemainingParty {
            get {
                return this.otherRemainingPartyField;
            }
            set {
                this.otherRemainingPartyField = value;
            }
        }
        
        public AccountReference otherRemainingPartyAccount {
            get {
                return this.otherRemainingPartyAccountField;
            }
            set {
                this.otherRemainingPartyAccountField = value;
            }
        }
        
        /// <summary>
        /// DataType date writes only the calendar date, so any time component is dropped on write
        /// and comes back as midnight on read. With no Specified flag, the date is always written,
        /// and an unset instance emits the default DateTime's date.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime novationDate {
            get {
                return this.novationDateField;
            }
            set {
                this.novationDateField = value;
            }
        }
        
        /// <summary>
        /// A reference type, so it is omitted when null and needs no Specified flag, unlike the
        /// neighbouring DateTime members.
        /// </summary>
        public ExecutionDateTime executionDateTime {
            get {
                return this.executionDateTimeField;
            }
            set {
                this.executionDateTimeField = value;
            }
        }
        
        /// <summary>
        /// Also date-only, but optional: the date is written only when novationTradeDateSpecified
        /// is true, and the serializer sets that flag on read when the element is present.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime novationTradeDate {
            get {
                return this.novationTradeDateField;
            }
            set {
                this.novationTradeDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool novationTradeDateSpecified {
            get {
                return this.novationTradeDateFieldSpecified;
            }
            set {
                this.novationTradeDateFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Both Money arrays are flattened into repeated novatedAmount or remainingAmount elements,
        /// one element per entry.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("novatedAmount")]
        public Money[] novatedAmount {
            get {
                return this.novatedAmountField;
            }
            set {
                this.novatedAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("remainingAmount")]
        public Money[] remainingAmount {
            get {
                return this.remainingAmountField;
            }
            set {
                this.remainingAmountField = value;
            }
        }
        
        /// <summary>
        /// This value has no Specified twin, so it is always written, as 0 when never set.
        /// remainingNumberOfOptions below appears only when its flag is set.
        /// </summary>
        public decimal novatedNumberOfOptions {
            get {
                return this.novatedNumberOfOptionsField;
            }
            set {
                this.novatedNumberOfOptionsField = value;
            }
        }
        
        /// <summary>
        /// Paired with remainingNumberOfOptionsSpecified; leaving the flag false omits the element
        /// even if a non-zero value was assigned.
        /// </summary>
        public decimal remainingNumberOfOptions {
            get {
                return this.remainingNumberOfOptionsField;
            }
            set {
                this.remainingNumberOfOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool remainingNumberOfOptionsSpecified {
            get {
                return this.remainingNumberOfOptionsFieldSpecified;
            }
            set {
                this.remainingNumberOfOptionsFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Follows the same asymmetry as the options pair: the novated units value is always
        /// written, while the remaining units value depends on remainingNumberOfUnitsSpecified.
        /// </summary>
        public decimal novatedNumberOfUnits {
            get {
                return this.novatedNumberOfUnitsField;
            }
            set {
                this.novatedNumberOfUnitsField = value;
            }
        }
        
        public decimal remainingNumberOfUnits {
            get {
                return this.remainingNumberOfUnitsField;
            }
            set {
                this.remainingNumberOfUnitsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool remainingNumberOfUnitsSpecified {
            get {
                return this.remainingNumberOfUnitsFieldSpecified;
            }
            set {
                this.remainingNumberOfUnitsFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Each TradeLegSizeChange becomes its own novationAmount element, with no wrapper around
        /// them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("novationAmount")]
        public TradeLegSizeChange[] novationAmount {
            get {
                return this.novationAmountField;
            }
            set {
                this.novationAmountField = value;
            }
        }
        
        /// <summary>
        /// A bool defaults to false, so the flag is the only way to tell "false" from "absent". To
        /// send an explicit false, assign false and set fullFirstCalculationPeriodSpecified to
        /// true.
        /// </summary>
        public bool fullFirstCalculationPeriod {
            get {
                return this.fullFirstCalculationPeriodField;
            }
            set {
                this.fullFirstCalculationPeriodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fullFirstCalculationPeriodSpecified {
            get {
                return this.fullFirstCalculationPeriodFieldSpecified;
            }
            set {
                this.fullFirstCalculationPeriodFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Repeated firstPeriodStartDate elements, one per array entry.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("firstPeriodStartDate")]
        public FirstPeriodStartDate[] firstPeriodStartDate {
            get {
                return this.firstPeriodStartDateField;
            }
            set {
                this.firstPeriodStartDateField = value;
            }
        }
        
        /// <summary>
        /// The element is written whenever this reference is non-null and omitted when it is null,
        /// so presence alone carries the information.
        /// </summary>
        public Empty nonReliance {
            get {
                return this.nonRelianceField;
            }
            set {
                this.nonRelianceField = value;
            }
        }
        
        public CreditDerivativesNotices creditDerivativesNotices {
            get {
                return this.creditDerivativesNoticesField;
            }
            set {
                this.creditDerivativesNoticesField = value;
            }
        }
        
        /// <summary>
        /// Both arrays, contractualDefinitions and contractualTermsSupplement, are written as
        /// repeated elements with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("contractualDefinitions")]
        public ContractualDefinitions[] contractualDefinitions {
            get {
                return this.contractualDefinitionsField;
            }
            set {
                this.contractualDefinitionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("contractualTermsSupplement")]
        public ContractualTermsSupplement[] contractualTermsSupplement {
            get {
                return this.contractualTermsSupplementField;
            }
            set {
                this.contractualTermsSupplementField = value;
            }
        }
        
        /// <summary>
        /// A single optional Payment; when null the element is omitted.
        /// </summary>
        public Payment payment {
            get {
                return this.paymentField;
            }
            set {
                this.paymentField = value;
            }
        }
    }

    /// <summary>
    /// Holds one trade: its header, exactly one product, related parties and agents, collateral,
    /// documentation, governing law, allocations, approvals and an xs:ID attribute.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class Trade {
        
        private TradeHeader tradeHeaderField;
        
        /// <summary>
        /// Declared as Product, the common base of every type listed on the Item property. Any
        /// product object fits here, but only the companion enum picks the element name.
        /// </summary>
        private Product itemField;
        
        private ItemChoiceType16 itemElementNameField;
        
        private Payment[] otherPartyPaymentField;
        
        private PartyReference[] brokerPartyReferenceField;
        
        private CalculationAgent calculationAgentField;
        
        private BusinessCenter calculationAgentBusinessCenterField;
        
        private PartyReference[] determiningPartyField;
        
        private PartyReference barrierDeterminationAgentField;
        
        private PartyReference[] hedgingPartyField;
        
        private Collateral collateralField;
        
        private Documentation documentationField;
        
        private GoverningLaw governingLawField;
        
        private Allocations[] allocationsField;
        
        private Approval[] approvalsField;
        
        private string idField;

        public TradeHeader tradeHeader {
            get {
                return this.tradeHeaderField;
            }
            set {
                this.tradeHeaderField = value;
            }
        }
        
        /// <summary>
        /// This is the single-choice form of XmlChoiceIdentifier. ItemElementName picks the element
        /// name Item is written under, and the serializer sets it on read. fxVarianceSwap and
        /// fxVolatilitySwap both map to FxPerformanceSwap, so for that type the enum alone decides
        /// which of the two elements appears. Keep the enum consistent with the type of the object
        /// assigned.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("bondOption", typeof(BondOption))]
        [System.Xml.Serialization.XmlElementAttribute("brokerEquityOption", typeof(BrokerEquityOption))]
        [System.Xml.Serialization.XmlElementAttribute("bulletPayment", typeof(BulletPayment))]
        [System.Xml.Serialization.XmlElementAttribute("capFloor", typeof(CapFloor))]
        [System.Xml.Serialization.XmlElementAttribute("commodityBasketOption", typeof(CommodityBasketOption))]
        [System.Xml.Serialization.XmlElementAttribute("commodityDigitalOption", typeof(CommodityDigitalOption))]
        [System.Xml.Serialization.XmlElementAttribute("commodityForward", typeof(CommodityForward))]
        [System.Xml.Serialization.XmlElementAttribute("commodityOption", typeof(CommodityOption))]
        [System.Xml.Serialization.XmlElementAttribute("commodityPerformanceSwap", typeof(CommodityPerformanceSwap))]
        [System.Xml.Serialization.XmlElementAttribute("commoditySwap", typeof(CommoditySwap))]
        [System.Xml.Serialization.XmlElementAttribute("commoditySwaption", typeof(CommoditySwaption))]
        [System.Xml.Serialization.XmlElementAttribute("correlationSwap", typeof(CorrelationSwap))]
        [System.Xml.Serialization.XmlElementAttribute("creditDefaultSwap", typeof(CreditDefaultSwap))]
        [System.Xml.Serialization.XmlElementAttribute("creditDefaultSwapOption", typeof(CreditDefaultSwapOption))]
        [System.Xml.Serialization.XmlElementAttribute("dividendSwapOptionTransactionSupplement", typeof(DividendSwapOptionTransactionSupplement))]
        [System.Xml.Serialization.XmlElementAttribute("dividendSwapTransactionSupplement", typeof(DividendSwapTransactionSupplement))]
        [System.Xml.Serialization.XmlElementAttribute("equityForward", typeof(EquityForward))]
        [System.Xml.Serialization.XmlElementAttribute("equityOption", typeof(EquityOption))]
        [System.Xml.Serialization.XmlElementAttribute("equityOptionTransactionSupplement", typeof(EquityOptionTransactionSupplement))]
        [System.Xml.Serialization.XmlElementAttribute("equitySwapTransactionSupplement", typeof(EquitySwapTransactionSupplement))]
        [System.Xml.Serialization.XmlElementAttribute("fra", typeof(Fra))]
        [System.Xml.Serialization.XmlElementAttribute("fxAccrualDigitalOption", typeof(FxAccrualDigitalOption))]
        [System.Xml.Serialization.XmlElementAttribute("fxAccrualForward", typeof(FxAccrualForward))]
        [System.Xml.Serialization.XmlElementAttribute("fxAccrualOption", typeof(FxAccrualOption))]
        [System.Xml.Serialization.XmlElementAttribute("fxDigitalOption", typeof(FxDigitalOption))]
        [System.Xml.Serialization.XmlElementAttribute("fxFlexibleForward", typeof(FxFlexibleForward))]
        [System.Xml.Serialization.XmlElementAttribute("fxForwardVolatilityAgreement", typeof(FxForwardVolatilityAgreement))]
        [System.Xml.Serialization.XmlElementAttribute("fxOption", typeof(FxOption))]
        [System.Xml.Serialization.XmlElementAttribute("fxRangeAccrual", typeof(FxRangeAccrual))]
        [System.Xml.Serialization.XmlElementAttribute("fxSingleLeg", typeof(FxSingleLeg))]
        [System.Xml.Serialization.XmlElementAttribute("fxSwap", typeof(FxSwap))]
        [System.Xml.Serialization.XmlElementAttribute("fxTargetKnockoutForward", typeof(FxTargetKnockoutForward))]
        [System.Xml.Serialization.XmlElementAttribute("fxVarianceSwap", typeof(FxPerformanceSwap))]
        [System.Xml.Serialization.XmlElementAttribute("fxVolatilitySwap", typeof(FxPerformanceSwap))]
        [System.Xml.Serialization.XmlElementAttribute("genericProduct", typeof(GenericProduct))]
        [System.Xml.Serialization.XmlElementAttribute("instrumentTradeDetails", typeof(InstrumentTradeDetails))]
        [System.Xml.Serialization.XmlElementAttribute("repo", typeof(Repo))]
        [System.Xml.Serialization.XmlElementAttribute("returnSwap", typeof(ReturnSwap))]
        [System.Xml.Serialization.XmlElementAttribute("standardProduct", typeof(StandardProduct))]
        [System.Xml.Serialization.XmlElementAttribute("strategy", typeof(Strategy))]
        [System.Xml.Serialization.XmlElementAttribute("swap", typeof(Swap))]
        [System.Xml.Serialization.XmlElementAttribute("swaption", typeof(Swaption))]
        [System.Xml.Serialization.XmlElementAttribute("termDeposit", typeof(TermDeposit))]
        [System.Xml.Serialization.XmlElementAttribute("varianceOptionTransactionSupplement", typeof(VarianceOptionTransactionSupplement))]
        [System.Xml.Serialization.XmlElementAttribute("varianceSwap", typeof(VarianceSwap))]
        [System.Xml.Serialization.XmlElementAttribute("varianceSwapTransactionSupplement", typeof(VarianceSwapTransactionSupplement))]
        [System.Xml.Serialization.XmlElementAttribute("volatilitySwap", typeof(VolatilitySwap))]
        [System.Xml.Serialization.XmlElementAttribute("volatilitySwapTransactionSupplement", typeof(VolatilitySwapTransactionSupplement))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public Product Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <summary>
        /// Not serialized. As a non-nullable enum, it always holds a value, so set it whenever Item
        /// is assigned; otherwise its zero value stands as the element name.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType16 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        /// <summary>
        /// The following arrays are each flattened into repeated elements of the named element,
        /// with no wrapper: otherPartyPayment, brokerPartyReference, determiningParty, hedgingParty
        /// and allocations.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("otherPartyPayment")]
        public Payment[] otherPartyPayment {
            get {
                return this.otherPartyPaymentField;
            }
            set {
                this.otherPartyPaymentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("brokerPartyReference")]
        public PartyReference[] brokerPartyReference {
            get {
                return this.brokerPartyReferenceField;
            }
            set {
                this.brokerPartyReferenceField = value;
            }
        }
        
        public CalculationAgent calculationAgent {
            get {
                return this.calculationAgentField;
            }
            set {
                this.calculationAgentField = value;
            }
        }
        
        public BusinessCenter calculationAgentBusinessCenter {
            get {
                return this.calculationAgentBusinessCenterField;
            }
            set {
                this.calculationAgentBusinessCenterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("determiningParty")]
        public PartyReference[] determiningParty {
            get {
                return this.determiningPartyField;
            }
            set {
                this.determiningPartyField = value;
            }
        }
        
        /// <summary>
        /// Unlike determiningParty and hedgingParty, this is a single optional reference.
        /// </summary>
        public PartyReference barrierDeterminationAgent {
            get {
                return this.barrierDeterminationAgentField;
            }
            set {
                this.barrierDeterminationAgentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hedgingParty")]
        public PartyReference[] hedgingParty {
            get {
                return this.hedgingPartyField;
            }
            set {
                this.hedgingPartyField = value;
            }
        }
        
        public Collateral collateral {
            get {
                return this.collateralField;
            }
            set {
                this.collateralField = value;
            }
        }
        
        public Documentation documentation {
            get {
                return this.documentationField;
            }
            set {
                this.documentationField = value;
            }
        }
        
        public GoverningLaw governingLaw {
            get {
                return this.governingLawField;
            }
            set {
                this.governingLawField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("allocations")]
        public Allocations[] allocations {
            get {
                return this.allocationsField;
            }
            set {
                this.allocationsField = value;
            }
        }
        
        /// <summary>
        /// Unlike the other arrays here, XmlArrayItem produces a wrapper element named approvals,
        /// and each entry is written as an approval child. Two entries give one approvals element
        /// containing two approval elements.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("approval", IsNullable=false)]
        public Approval[] approvals {
            get {
                return this.approvalsField;
            }
            set {
                this.approvalsField = value;
            }
        }
        
        /// <summary>
        /// Written as an xs:ID attribute, so schema validation expects an XML name that is unique
        /// within the document.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }

    /// <summary>
    /// Holds a trade's identification and dating: per-party identifiers and information as repeated
    /// elements, trade, product and package summaries, and trade and cleared dates.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public class TradeHeader {
        
        private PartyTradeIdentifier[] partyTradeIdentifierField;
        
        private PartyTradeInformation[] partyTradeInformationField;
        
        private TradeSummary tradeSummaryField;
        
        private ProductSummary productSummaryField;
        
        private PackageSummary originatingPackageField;
        
        /// <summary>
        /// Both dates are IdentifiedDate references rather than DateTime values, so each is omitted
        /// when null and needs no Specified flag, unlike the DateTime members of
        /// TradeNovationContent.
        /// </summary>
        private IdentifiedDate tradeDateField;
        
        private IdentifiedDate clearedDateField;

        /// <summary>
        /// Serialized as repeated partyTradeIdentifier elements directly under the header, one per
        /// entry.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("partyTradeIdentifier")]
        public PartyTradeIdentifier[] partyTradeIdentifier {
            get {
                return this.partyTradeIdentifierField;
            }
            set {
                this.partyTradeIdentifierField = value;
            }
        }
        
        /// <summary>
        /// Serialized as repeated partyTradeInformation elements, with no wrapper around them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("partyTradeInformation")]
        public PartyTradeInformation[] partyTradeInformation {
            get {
                return this.partyTradeInformationField;
            }
            set {
                this.partyTradeInformationField = value;
            }
        }
        
        public TradeSummary tradeSummary {
            get {
                return this.tradeSummaryField;
            }
            set {
                this.tradeSummaryField = value;
            }
        }
        
        public ProductSummary productSummary {
            get {
                return this.productSummaryField;
            }
            set {
                this.productSummaryField = value;
            }
        }
        
        public PackageSummary originatingPackage {
            get {
                return this.originatingPackageField;
            }
            set {
                this.originatingPackageField = value;
            }
        }
        
        public IdentifiedDate tradeDate {
            get {
                return this.tradeDateField;
            }
            set {
                this.tradeDateField = value;
            }
        }
        
        public IdentifiedDate clearedDate {
            get {
                return this.clearedDateField;
            }
            set {
                this.clearedDateField = value;
            }
        }
    }

    #pragma warning restore 1591
}
