/*
 * Defines data classes that XmlSerializer maps to and from elements in the FpML confirmation
 * namespace, for rate compounding, equity extraordinary and disruption events, equity options and
 * forwards, bullet payments, caps and floors, interest rate streams and their period dates. Every
 * property only reads or writes its backing field, so all behaviour comes from the serializer's
 * attribute conventions. An optional value-type member is paired with a bool XxxSpecified flag
 * that decides whether the element is written and is set when the element is read. A member named
 * Item holds one of several allowed element types, and the element name follows the value's
 * runtime type. Objects nest by reference: for example, ExtraordinaryEvents holds
 * EquityCorporateEvents, IndexAdjustmentEvents and Representations.
 */
namespace FpML {


    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Compounding {
        
        /// <summary>
        /// The compounding method is a value type, so it cannot be null to mark absence; it is
        /// written only when compoundingMethodSpecified is true, and a new instance carries the
        /// enum's zero value with the flag false.
        /// </summary>
        private CompoundingMethodEnum compoundingMethodField;
        
        /// <summary>
        /// XmlSerializer finds this flag by the naming pattern of the member name plus Specified.
        /// False skips the element on write, and reading a document that contains the element sets
        /// the flag to true. Assigning compoundingMethod does not set the flag, so callers must set
        /// both.
        /// </summary>
        private bool compoundingMethodFieldSpecified;
        
        /// <summary>
        /// This is a reference type, so it needs no flag: a null value writes no compoundingRate
        /// element.
        /// </summary>
        private CompoundingRate compoundingRateField;
        
        /// <summary>
        /// Worked case: if compoundingSpread is set to 0.0025 but compoundingSpreadSpecified stays
        /// false, the output has no compoundingSpread element, and reading that output back gives 0
        /// with the flag false.
        /// </summary>
        private decimal compoundingSpreadField;
        
        private bool compoundingSpreadFieldSpecified;
        
        /// <summary>
        /// A null value omits compoundingDates from the output.
        /// </summary>
        private AdjustableRelativeOrPeriodicDates2 compoundingDatesField;

        public CompoundingMethodEnum compoundingMethod {
            get {
                return this.compoundingMethodField;
            }
            set {
                this.compoundingMethodField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML; its only effect is whether the paired
        /// compoundingMethod element appears.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool compoundingMethodSpecified {
            get {
                return this.compoundingMethodFieldSpecified;
            }
            set {
                this.compoundingMethodFieldSpecified = value;
            }
        }

        public CompoundingRate compoundingRate {
            get {
                return this.compoundingRateField;
            }
            set {
                this.compoundingRateField = value;
            }
        }

        public decimal compoundingSpread {
            get {
                return this.compoundingSpreadField;
            }
            set {
                this.compoundingSpreadField = value;
            }
        }
        
        /// <summary>
        /// This flag plays the same role for compoundingSpread as compoundingMethodSpecified does
        /// for the method.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool compoundingSpreadSpecified {
            get {
                return this.compoundingSpreadFieldSpecified;
            }
            set {
                this.compoundingSpreadFieldSpecified = value;
            }
        }

        public AdjustableRelativeOrPeriodicDates2 compoundingDates {
            get {
                return this.compoundingDatesField;
            }
            set {
                this.compoundingDatesField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CompoundingRate {
        
        /// <summary>
        /// Holds exactly one choice: a FloatingRateCalculationReference, written as
        /// interestLegRate, or an InterestAccrualsMethod, written as specificRate. The field is
        /// typed object, so the compiler accepts any value, but the serializer can only write these
        /// two types.
        /// </summary>
        private object itemField;
        
        /// <summary>
        /// On read, the element name decides which type is created. On write, the runtime type
        /// decides the name. Because the two types differ, no separate choice-identifier member is
        /// needed, unlike the decimal Item in EquityOptionTransactionSupplement.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("interestLegRate", typeof(FloatingRateCalculationReference))]
        [System.Xml.Serialization.XmlElementAttribute("specificRate", typeof(InterestAccrualsMethod))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FloatingRateCalculationReference : Reference {
        
        /// <summary>
        /// Holds the id of another element in the same document.
        /// </summary>
        private string hrefField;

        /// <summary>
        /// XmlAttribute makes href an attribute of the element rather than a child element.
        /// DataType IDREF types it as a reference to an XML ID, such as the id attribute of
        /// CalculationPeriodDates. Nothing in this class looks up the target.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREF")]
        public string href {
            get {
                return this.hrefField;
            }
            set {
                this.hrefField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExtraordinaryEvents {
        
        /// <summary>
        /// Merger terms use EquityCorporateEvents, the same type as tenderOfferEvents. A null value
        /// omits mergerEvents.
        /// </summary>
        private EquityCorporateEvents mergerEventsField;
        
        /// <summary>
        /// tenderOffer is a bool with its own Specified flag. With tenderOfferSpecified false, the
        /// element is skipped even when the value is true.
        /// </summary>
        private bool tenderOfferField;
        
        private bool tenderOfferFieldSpecified;
        
        /// <summary>
        /// This member is written whenever it is non-null, whatever tenderOffer or
        /// tenderOfferSpecified hold; no code here ties them together.
        /// </summary>
        private EquityCorporateEvents tenderOfferEventsField;
        
        /// <summary>
        /// This bool follows the same value-plus-flag pairing as tenderOffer.
        /// </summary>
        private bool compositionOfCombinedConsiderationField;
        
        private bool compositionOfCombinedConsiderationFieldSpecified;
        
        /// <summary>
        /// A null value omits indexAdjustmentEvents. When present, all three of its enum values are
        /// emitted, set or not.
        /// </summary>
        private IndexAdjustmentEvents indexAdjustmentEventsField;
        
        /// <summary>
        /// Holds either an AdditionalDisruptionEvents object or a boxed bool. The Item property
        /// below explains how the element name is chosen.
        /// </summary>
        private object itemField;
        
        /// <summary>
        /// A null value omits representations. When present, its three bools without flags are
        /// emitted even if unset.
        /// </summary>
        private Representations representationsField;
        
        /// <summary>
        /// The same enum type serves both nationalisationOrInsolvency and delisting. Each member
        /// has its own Specified flag, so either can be present without the other.
        /// </summary>
        private NationalisationOrInsolvencyOrDelistingEventEnum nationalisationOrInsolvencyField;
        
        private bool nationalisationOrInsolvencyFieldSpecified;
        
        private NationalisationOrInsolvencyOrDelistingEventEnum delistingField;
        
        private bool delistingFieldSpecified;
        
        /// <summary>
        /// The three exchange-id arrays are written as repeated sibling elements with no wrapping
        /// element. A null array writes none.
        /// </summary>
        private ExchangeId[] relatedExchangeIdField;
        
        private ExchangeId[] optionsExchangeIdField;
        
        private ExchangeId[] specifiedExchangeIdField;

        public EquityCorporateEvents mergerEvents {
            get {
                return this.mergerEventsField;
            }
            set {
                this.mergerEventsField = value;
            }
        }

        public bool tenderOffer {
            get {
                return this.tenderOfferField;
            }
            set {
                this.tenderOfferField = value;
            }
        }
        
        /// <summary>
        /// Controls only whether tenderOffer is emitted; it does not affect tenderOfferEvents.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tenderOfferSpecified {
            get {
                return this.tenderOfferFieldSpecified;
            }
            set {
                this.tenderOfferFieldSpecified = value;
            }
        }

        public EquityCorporateEvents tenderOfferEvents {
            get {
                return this.tenderOfferEventsField;
            }
            set {
                this.tenderOfferEventsField = value;
            }
        }

        public bool compositionOfCombinedConsideration {
            get {
                return this.compositionOfCombinedConsiderationField;
            }
            set {
                this.compositionOfCombinedConsiderationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool compositionOfCombinedConsiderationSpecified {
            get {
                return this.compositionOfCombinedConsiderationFieldSpecified;
            }
            set {
                this.compositionOfCombinedConsiderationFieldSpecified = value;
            }
        }

        public IndexAdjustmentEvents indexAdjustmentEvents {
            get {
                return this.indexAdjustmentEventsField;
            }
            set {
                this.indexAdjustmentEventsField = value;
            }
        }
        
        /// <summary>
        /// Worked case: setting Item to an AdditionalDisruptionEvents instance writes an
        /// additionalDisruptionEvents element, while setting it to true writes
        /// &lt;failureToDeliver&gt;true&lt;/failureToDeliver&gt;, because the boxed value's type is
        /// bool. AdditionalDisruptionEvents also has its own failureToDeliver member, so that term
        /// can appear at either level depending on what Item holds.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("additionalDisruptionEvents", typeof(AdditionalDisruptionEvents))]
        [System.Xml.Serialization.XmlElementAttribute("failureToDeliver", typeof(bool))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        public Representations representations {
            get {
                return this.representationsField;
            }
            set {
                this.representationsField = value;
            }
        }

        public NationalisationOrInsolvencyOrDelistingEventEnum nationalisationOrInsolvency {
            get {
                return this.nationalisationOrInsolvencyField;
            }
            set {
                this.nationalisationOrInsolvencyField = value;
            }
        }
        
        /// <summary>
        /// This flag is set when a nationalisationOrInsolvency element is read. When false on
        /// write, the enum value is ignored.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nationalisationOrInsolvencySpecified {
            get {
                return this.nationalisationOrInsolvencyFieldSpecified;
            }
            set {
                this.nationalisationOrInsolvencyFieldSpecified = value;
            }
        }

        public NationalisationOrInsolvencyOrDelistingEventEnum delisting {
            get {
                return this.delistingField;
            }
            set {
                this.delistingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool delistingSpecified {
            get {
                return this.delistingFieldSpecified;
            }
            set {
                this.delistingFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// An explicit element name on an array removes the wrapper: a two-entry array becomes two
        /// consecutive relatedExchangeId elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("relatedExchangeId")]
        public ExchangeId[] relatedExchangeId {
            get {
                return this.relatedExchangeIdField;
            }
            set {
                this.relatedExchangeIdField = value;
            }
        }
        
        /// <summary>
        /// optionsExchangeId uses the same unwrapped layout; an empty array writes no elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("optionsExchangeId")]
        public ExchangeId[] optionsExchangeId {
            get {
                return this.optionsExchangeIdField;
            }
            set {
                this.optionsExchangeIdField = value;
            }
        }
        
        /// <summary>
        /// specifiedExchangeId also uses the unwrapped layout, following the two arrays above.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("specifiedExchangeId")]
        public ExchangeId[] specifiedExchangeId {
            get {
                return this.specifiedExchangeIdField;
            }
            set {
                this.specifiedExchangeIdField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EquityCorporateEvents {
        
        /// <summary>
        /// All three enum members lack Specified flags, so nothing here can leave one out. Each is
        /// emitted whenever the object is, and a new instance emits the enum's zero value for any
        /// member left unset.
        /// </summary>
        private ShareExtraordinaryEventEnum shareForShareField;
        
        /// <summary>
        /// shareForOther uses the same enum as shareForShare and shareForCombined.
        /// </summary>
        private ShareExtraordinaryEventEnum shareForOtherField;
        
        private ShareExtraordinaryEventEnum shareForCombinedField;

        public ShareExtraordinaryEventEnum shareForShare {
            get {
                return this.shareForShareField;
            }
            set {
                this.shareForShareField = value;
            }
        }

        public ShareExtraordinaryEventEnum shareForOther {
            get {
                return this.shareForOtherField;
            }
            set {
                this.shareForOtherField = value;
            }
        }

        public ShareExtraordinaryEventEnum shareForCombined {
            get {
                return this.shareForCombinedField;
            }
            set {
                this.shareForCombinedField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IndexAdjustmentEvents {
        
        /// <summary>
        /// Follows the same pattern as EquityCorporateEvents: modification, cancellation and
        /// disruption have no Specified flags. A caller should set all three before serializing, or
        /// the zero value of IndexEventConsequenceEnum is emitted for the rest.
        /// </summary>
        private IndexEventConsequenceEnum indexModificationField;
        
        private IndexEventConsequenceEnum indexCancellationField;
        
        private IndexEventConsequenceEnum indexDisruptionField;

        public IndexEventConsequenceEnum indexModification {
            get {
                return this.indexModificationField;
            }
            set {
                this.indexModificationField = value;
            }
        }

        public IndexEventConsequenceEnum indexCancellation {
            get {
                return this.indexCancellationField;
            }
            set {
                this.indexCancellationField = value;
            }
        }

        public IndexEventConsequenceEnum indexDisruption {
            get {
                return this.indexDisruptionField;
            }
            set {
                this.indexDisruptionField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AdditionalDisruptionEvents {
        
        /// <summary>
        /// Each disruption term is an optional bool paired with a Specified flag. The term appears
        /// only if its flag is true, and a term that appears may still carry false, so presence and
        /// value are separate.
        /// </summary>
        private bool changeInLawField;
        
        /// <summary>
        /// This flag is set on read whenever a changeInLaw element is present.
        /// </summary>
        private bool changeInLawFieldSpecified;
        
        /// <summary>
        /// This failureToDeliver belongs to this object. ExtraordinaryEvents can instead carry
        /// failureToDeliver directly as its Item.
        /// </summary>
        private bool failureToDeliverField;
        
        private bool failureToDeliverFieldSpecified;
        
        /// <summary>
        /// insolvencyFiling follows the same bool-plus-flag pairing as the others.
        /// </summary>
        private bool insolvencyFilingField;
        
        private bool insolvencyFilingFieldSpecified;
        
        /// <summary>
        /// hedgingDisruption follows the same pairing.
        /// </summary>
        private bool hedgingDisruptionField;
        
        private bool hedgingDisruptionFieldSpecified;
        
        /// <summary>
        /// lossOfStockBorrow is independent of maximumStockLoanRate below.
        /// </summary>
        private bool lossOfStockBorrowField;
        
        private bool lossOfStockBorrowFieldSpecified;
        
        /// <summary>
        /// This is an optional decimal rate with its own flag. Worked case: lossOfStockBorrow true
        /// with its flag set, and maximumStockLoanRateSpecified false, writes the bool and no rate
        /// element.
        /// </summary>
        private decimal maximumStockLoanRateField;
        
        private bool maximumStockLoanRateFieldSpecified;
        
        /// <summary>
        /// increasedCostOfStockBorrow is independent of initialStockLoanRate; each has its own
        /// flag.
        /// </summary>
        private bool increasedCostOfStockBorrowField;
        
        private bool increasedCostOfStockBorrowFieldSpecified;
        
        /// <summary>
        /// This decimal follows the same pairing as maximumStockLoanRate. A value of 0 with the
        /// flag true still writes an element holding 0.
        /// </summary>
        private decimal initialStockLoanRateField;
        
        private bool initialStockLoanRateFieldSpecified;
        
        /// <summary>
        /// increasedCostOfHedging is another optional bool with a flag.
        /// </summary>
        private bool increasedCostOfHedgingField;
        
        private bool increasedCostOfHedgingFieldSpecified;
        
        /// <summary>
        /// This is the only reference-typed member here. It is omitted when null and needs no flag.
        /// </summary>
        private PartyReference determiningPartyReferenceField;
        
        /// <summary>
        /// foreignOwnershipEvent is the last of the paired bools.
        /// </summary>
        private bool foreignOwnershipEventField;
        
        private bool foreignOwnershipEventFieldSpecified;

        public bool changeInLaw {
            get {
                return this.changeInLawField;
            }
            set {
                this.changeInLawField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps each of these flags out of the document; only their effect on the paired
        /// element shows.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool changeInLawSpecified {
            get {
                return this.changeInLawFieldSpecified;
            }
            set {
                this.changeInLawFieldSpecified = value;
            }
        }

        public bool failureToDeliver {
            get {
                return this.failureToDeliverField;
            }
            set {
                this.failureToDeliverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool failureToDeliverSpecified {
            get {
                return this.failureToDeliverFieldSpecified;
            }
            set {
                this.failureToDeliverFieldSpecified = value;
            }
        }

        public bool insolvencyFiling {
            get {
                return this.insolvencyFilingField;
            }
            set {
                this.insolvencyFilingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool insolvencyFilingSpecified {
            get {
                return this.insolvencyFilingFieldSpecified;
            }
            set {
                this.insolvencyFilingFieldSpecified = value;
            }
        }

        public bool hedgingDisruption {
            get {
                return this.hedgingDisruptionField;
            }
            set {
                this.hedgingDisruptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hedgingDisruptionSpecified {
            get {
                return this.hedgingDisruptionFieldSpecified;
            }
            set {
                this.hedgingDisruptionFieldSpecified = value;
            }
        }

        public bool lossOfStockBorrow {
            get {
                return this.lossOfStockBorrowField;
            }
            set {
                this.lossOfStockBorrowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lossOfStockBorrowSpecified {
            get {
                return this.lossOfStockBorrowFieldSpecified;
            }
            set {
                this.lossOfStockBorrowFieldSpecified = value;
            }
        }

        public decimal maximumStockLoanRate {
            get {
                return this.maximumStockLoanRateField;
            }
            set {
                this.maximumStockLoanRateField = value;
            }
        }
        
        /// <summary>
        /// Setting maximumStockLoanRate does not change this flag; both must be set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool maximumStockLoanRateSpecified {
            get {
                return this.maximumStockLoanRateFieldSpecified;
            }
            set {
                this.maximumStockLoanRateFieldSpecified = value;
            }
        }

        public bool increasedCostOfStockBorrow {
            get {
                return this.increasedCostOfStockBorrowField;
            }
            set {
                this.increasedCostOfStockBorrowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool increasedCostOfStockBorrowSpecified {
            get {
                return this.increasedCostOfStockBorrowFieldSpecified;
            }
            set {
                this.increasedCostOfStockBorrowFieldSpecified = value;
            }
        }

        public decimal initialStockLoanRate {
            get {
                return this.initialStockLoanRateField;
            }
            set {
                this.initialStockLoanRateField = value;
            }
        }
        
        /// <summary>
        /// This flag is independent of increasedCostOfStockBorrowSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool initialStockLoanRateSpecified {
            get {
                return this.initialStockLoanRateFieldSpecified;
            }
            set {
                this.initialStockLoanRateFieldSpecified = value;
            }
        }

        public bool increasedCostOfHedging {
            get {
                return this.increasedCostOfHedgingField;
            }
            set {
                this.increasedCostOfHedgingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool increasedCostOfHedgingSpecified {
            get {
                return this.increasedCostOfHedgingFieldSpecified;
            }
            set {
                this.increasedCostOfHedgingFieldSpecified = value;
            }
        }

        public PartyReference determiningPartyReference {
            get {
                return this.determiningPartyReferenceField;
            }
            set {
                this.determiningPartyReferenceField = value;
            }
        }

        public bool foreignOwnershipEvent {
            get {
                return this.foreignOwnershipEventField;
            }
            set {
                this.foreignOwnershipEventField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool foreignOwnershipEventSpecified {
            get {
                return this.foreignOwnershipEventFieldSpecified;
            }
            set {
                this.foreignOwnershipEventFieldSpecified = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Representations {
        
        /// <summary>
        /// nonReliance, agreementsRegardingHedging and additionalAcknowledgements have no Specified
        /// flags, so nothing here can leave them out. They are emitted as false when unset. Only
        /// indexDisclaimer can be omitted.
        /// </summary>
        private bool nonRelianceField;
        
        private bool agreementsRegardingHedgingField;
        
        private bool indexDisclaimerField;
        
        /// <summary>
        /// When this flag is false, indexDisclaimer is skipped whatever its value.
        /// </summary>
        private bool indexDisclaimerFieldSpecified;
        
        private bool additionalAcknowledgementsField;

        public bool nonReliance {
            get {
                return this.nonRelianceField;
            }
            set {
                this.nonRelianceField = value;
            }
        }

        public bool agreementsRegardingHedging {
            get {
                return this.agreementsRegardingHedgingField;
            }
            set {
                this.agreementsRegardingHedgingField = value;
            }
        }

        public bool indexDisclaimer {
            get {
                return this.indexDisclaimerField;
            }
            set {
                this.indexDisclaimerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool indexDisclaimerSpecified {
            get {
                return this.indexDisclaimerFieldSpecified;
            }
            set {
                this.indexDisclaimerFieldSpecified = value;
            }
        }

        public bool additionalAcknowledgements {
            get {
                return this.additionalAcknowledgementsField;
            }
            set {
                this.additionalAcknowledgementsField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EquityOption : EquityDerivativeLongFormBase {
        
        /// <summary>
        /// The strike is a reference and is omitted when null.
        /// </summary>
        private EquityStrike strikeField;
        
        /// <summary>
        /// spotPrice is optional through spotPriceSpecified; with the flag false, the stored price
        /// is not written.
        /// </summary>
        private decimal spotPriceField;
        
        private bool spotPriceFieldSpecified;
        
        /// <summary>
        /// numberOfOptions is optional in the same way.
        /// </summary>
        private decimal numberOfOptionsField;
        
        private bool numberOfOptionsFieldSpecified;
        
        /// <summary>
        /// optionEntitlement has no Specified flag to omit it, so it is emitted as 0 when unset.
        /// This differs from numberOfOptions, which can be left out.
        /// </summary>
        private decimal optionEntitlementField;
        
        /// <summary>
        /// A null premium omits equityPremium.
        /// </summary>
        private EquityPremium equityPremiumField;

        /// <summary>
        /// The explicit Order values 0 to 4 fix the element sequence of this class's members. Any
        /// new serialized member needs an Order too, because XmlSerializer rejects a type where
        /// some serialized members have Order and others do not.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EquityStrike strike {
            get {
                return this.strikeField;
            }
            set {
                this.strikeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal spotPrice {
            get {
                return this.spotPriceField;
            }
            set {
                this.spotPriceField = value;
            }
        }
        
        /// <summary>
        /// The Specified properties carry no Order; XmlIgnore takes them out of the sequencing
        /// rule.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool spotPriceSpecified {
            get {
                return this.spotPriceFieldSpecified;
            }
            set {
                this.spotPriceFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal numberOfOptions {
            get {
                return this.numberOfOptionsField;
            }
            set {
                this.numberOfOptionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool numberOfOptionsSpecified {
            get {
                return this.numberOfOptionsFieldSpecified;
            }
            set {
                this.numberOfOptionsFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal optionEntitlement {
            get {
                return this.optionEntitlementField;
            }
            set {
                this.optionEntitlementField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public EquityPremium equityPremium {
            get {
                return this.equityPremiumField;
            }
            set {
                this.equityPremiumField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EquityForward : EquityDerivativeLongFormBase {
        
        /// <summary>
        /// forwardPrice is the only element this class adds to its base. A null value omits it.
        /// </summary>
        private NonNegativeMoney forwardPriceField;

        /// <summary>
        /// Order=0 places forwardPrice first among this class's own members; a member added later
        /// needs its own Order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public NonNegativeMoney forwardPrice {
            get {
                return this.forwardPriceField;
            }
            set {
                this.forwardPriceField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class EquityOptionTransactionSupplement : EquityDerivativeShortFormBase {
        
        /// <summary>
        /// exchangeLookAlike and exchangeTradedContractNearest are optional bools with flags.
        /// </summary>
        private bool exchangeLookAlikeField;
        
        private bool exchangeLookAlikeFieldSpecified;
        
        private bool exchangeTradedContractNearestField;
        
        private bool exchangeTradedContractNearestFieldSpecified;
        
        /// <summary>
        /// multipleExchangeIndexAnnexFallback and componentSecurityIndexAnnexFallback have no
        /// Specified flags, so nothing here can leave them out. They are emitted as false when
        /// unset.
        /// </summary>
        private bool multipleExchangeIndexAnnexFallbackField;
        
        private bool componentSecurityIndexAnnexFallbackField;
        
        /// <summary>
        /// methodOfAdjustment is an optional enum; with its flag false, the value is ignored on
        /// write.
        /// </summary>
        private MethodOfAdjustmentEnum methodOfAdjustmentField;
        
        private bool methodOfAdjustmentFieldSpecified;
        
        /// <summary>
        /// A null localJurisdiction omits that element.
        /// </summary>
        private CountryCode localJurisdictionField;
        
        /// <summary>
        /// Holds one decimal that is written either as multiplier or as optionEntitlement. Both
        /// choices have the same type, so the runtime type cannot pick the name;
        /// itemElementNameField records the choice instead.
        /// </summary>
        private decimal itemField;
        
        /// <summary>
        /// This must be set together with Item before writing. On read, the serializer fills it
        /// from the element name it met.
        /// </summary>
        private ItemChoiceType15 itemElementNameField;
        
        /// <summary>
        /// A null value omits extraordinaryEvents. When present, it carries the merger, tender
        /// offer and disruption terms above.
        /// </summary>
        private ExtraordinaryEvents extraordinaryEventsField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool exchangeLookAlike {
            get {
                return this.exchangeLookAlikeField;
            }
            set {
                this.exchangeLookAlikeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exchangeLookAlikeSpecified {
            get {
                return this.exchangeLookAlikeFieldSpecified;
            }
            set {
                this.exchangeLookAlikeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool exchangeTradedContractNearest {
            get {
                return this.exchangeTradedContractNearestField;
            }
            set {
                this.exchangeTradedContractNearestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exchangeTradedContractNearestSpecified {
            get {
                return this.exchangeTradedContractNearestFieldSpecified;
            }
            set {
                this.exchangeTradedContractNearestFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool multipleExchangeIndexAnnexFallback {
            get {
                return this.multipleExchangeIndexAnnexFallbackField;
            }
            set {
                this.multipleExchangeIndexAnnexFallbackField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool componentSecurityIndexAnnexFallback {
            get {
                return this.componentSecurityIndexAnnexFallbackField;
            }
            set {
                this.componentSecurityIndexAnnexFallbackField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public MethodOfAdjustmentEnum methodOfAdjustment {
            get {
                return this.methodOfAdjustmentField;
            }
            set {
                this.methodOfAdjustmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool methodOfAdjustmentSpecified {
            get {
                return this.methodOfAdjustmentFieldSpecified;
            }
            set {
                this.methodOfAdjustmentFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public CountryCode localJurisdiction {
            get {
                return this.localJurisdictionField;
            }
            set {
                this.localJurisdictionField = value;
            }
        }
        
        /// <summary>
        /// Worked case: with Item 100 and ItemElementName set to the ItemChoiceType15 member mapped
        /// to optionEntitlement, the output is
        /// &lt;optionEntitlement&gt;100&lt;/optionEntitlement&gt;. XmlChoiceIdentifier maps each
        /// member of that enum to one of these element names, and the property name it names must
        /// match ItemElementName.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("multiplier", typeof(decimal), Order=6)]
        [System.Xml.Serialization.XmlElementAttribute("optionEntitlement", typeof(decimal), Order=6)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public decimal Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <summary>
        /// This selector is not written as an element of its own; its only effect is the name used
        /// for Item.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType15 ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }

        /// <summary>
        /// Order=8 makes extraordinaryEvents the last element of this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public ExtraordinaryEvents extraordinaryEvents {
            get {
                return this.extraordinaryEventsField;
            }
            set {
                this.extraordinaryEventsField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BulletPayment : Product {
        
        /// <summary>
        /// A bullet payment product holds a single payment. A null value omits the payment element.
        /// </summary>
        private Payment paymentField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Payment payment {
            get {
                return this.paymentField;
            }
            set {
                this.paymentField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CapFloor : Product {
        
        /// <summary>
        /// The cap or floor is one stream followed, in Order 0 to 3, by premiums, additional
        /// payments and an optional early termination provision.
        /// </summary>
        private InterestRateStream capFloorStreamField;
        
        /// <summary>
        /// Worked case: a two-entry premium array becomes two consecutive premium elements, written
        /// before any additionalPayment elements because of the Order values. A null array writes
        /// none.
        /// </summary>
        private Payment[] premiumField;
        
        /// <summary>
        /// additionalPayment uses the same unwrapped array layout as premium.
        /// </summary>
        private Payment[] additionalPaymentField;
        
        /// <summary>
        /// A null value omits earlyTerminationProvision.
        /// </summary>
        private EarlyTerminationProvision earlyTerminationProvisionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public InterestRateStream capFloorStream {
            get {
                return this.capFloorStreamField;
            }
            set {
                this.capFloorStreamField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("premium", Order=1)]
        public Payment[] premium {
            get {
                return this.premiumField;
            }
            set {
                this.premiumField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("additionalPayment", Order=2)]
        public Payment[] additionalPayment {
            get {
                return this.additionalPaymentField;
            }
            set {
                this.additionalPaymentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public EarlyTerminationProvision earlyTerminationProvision {
            get {
                return this.earlyTerminationProvisionField;
            }
            set {
                this.earlyTerminationProvisionField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InterestRateStream : Leg {
        
        /// <summary>
        /// Payer and receiver each have a party reference and an account reference. All four are
        /// separate nullable members, each omitted when null, and no code here requires payer and
        /// receiver to differ.
        /// </summary>
        private PartyReference payerPartyReferenceField;
        
        private AccountReference payerAccountReferenceField;
        
        private PartyReference receiverPartyReferenceField;
        
        private AccountReference receiverAccountReferenceField;
        
        /// <summary>
        /// Calculation period dates, payment dates and reset dates are independent references; a
        /// null value drops only that element.
        /// </summary>
        private CalculationPeriodDates calculationPeriodDatesField;
        
        private PaymentDates paymentDatesField;
        
        private ResetDates resetDatesField;
        
        /// <summary>
        /// calculationPeriodAmount and stubCalculationPeriodAmount are separate members. A null
        /// stub amount omits stubCalculationPeriodAmount.
        /// </summary>
        private CalculationPeriodAmount calculationPeriodAmountField;
        
        private StubCalculationPeriodAmount stubCalculationPeriodAmountField;
        
        /// <summary>
        /// principalExchanges, cashflows, settlementProvision and formula are each optional and
        /// omitted when null.
        /// </summary>
        private PrincipalExchanges principalExchangesField;
        
        private Cashflows cashflowsField;
        
        private SettlementProvision settlementProvisionField;
        
        private Formula formulaField;

        public PartyReference payerPartyReference {
            get {
                return this.payerPartyReferenceField;
            }
            set {
                this.payerPartyReferenceField = value;
            }
        }

        public AccountReference payerAccountReference {
            get {
                return this.payerAccountReferenceField;
            }
            set {
                this.payerAccountReferenceField = value;
            }
        }

        public PartyReference receiverPartyReference {
            get {
                return this.receiverPartyReferenceField;
            }
            set {
                this.receiverPartyReferenceField = value;
            }
        }

        public AccountReference receiverAccountReference {
            get {
                return this.receiverAccountReferenceField;
            }
            set {
                this.receiverAccountReferenceField = value;
            }
        }

        public CalculationPeriodDates calculationPeriodDates {
            get {
                return this.calculationPeriodDatesField;
            }
            set {
                this.calculationPeriodDatesField = value;
            }
        }

        public PaymentDates paymentDates {
            get {
                return this.paymentDatesField;
            }
            set {
                this.paymentDatesField = value;
            }
        }

        public ResetDates resetDates {
            get {
                return this.resetDatesField;
            }
            set {
                this.resetDatesField = value;
            }
        }

        public CalculationPeriodAmount calculationPeriodAmount {
            get {
                return this.calculationPeriodAmountField;
            }
            set {
                this.calculationPeriodAmountField = value;
            }
        }

        public StubCalculationPeriodAmount stubCalculationPeriodAmount {
            get {
                return this.stubCalculationPeriodAmountField;
            }
            set {
                this.stubCalculationPeriodAmountField = value;
            }
        }

        public PrincipalExchanges principalExchanges {
            get {
                return this.principalExchangesField;
            }
            set {
                this.principalExchangesField = value;
            }
        }

        public Cashflows cashflows {
            get {
                return this.cashflowsField;
            }
            set {
                this.cashflowsField = value;
            }
        }

        public SettlementProvision settlementProvision {
            get {
                return this.settlementProvisionField;
            }
            set {
                this.settlementProvisionField = value;
            }
        }

        public Formula formula {
            get {
                return this.formulaField;
            }
            set {
                this.formulaField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CalculationPeriodDates {
        
        /// <summary>
        /// Item holds the start date as either an AdjustableDate, written as effectiveDate, or an
        /// AdjustedRelativeDateOffset, written as relativeEffectiveDate.
        /// </summary>
        private object itemField;
        
        /// <summary>
        /// Item1 holds the end date in the same way: an AdjustableDate as terminationDate or a
        /// RelativeDateOffset as relativeTerminationDate. Item and Item1 can both hold an
        /// AdjustableDate, but they are separate members, so start and end stay distinct.
        /// </summary>
        private object item1Field;
        
        /// <summary>
        /// A null value omits calculationPeriodDatesAdjustments.
        /// </summary>
        private BusinessDayAdjustments calculationPeriodDatesAdjustmentsField;
        
        private AdjustableDate firstPeriodStartDateField;
        
        /// <summary>
        /// The three DateTime members are value types and cannot be null, so each uses a Specified
        /// flag to be optional.
        /// </summary>
        private System.DateTime firstRegularPeriodStartDateField;
        
        private bool firstRegularPeriodStartDateFieldSpecified;
        
        private System.DateTime firstCompoundingPeriodEndDateField;
        
        private bool firstCompoundingPeriodEndDateFieldSpecified;
        
        private System.DateTime lastRegularPeriodEndDateField;
        
        private bool lastRegularPeriodEndDateFieldSpecified;
        
        /// <summary>
        /// stubPeriodType is an optional enum paired with stubPeriodTypeSpecified.
        /// </summary>
        private StubPeriodTypeEnum stubPeriodTypeField;
        
        private bool stubPeriodTypeFieldSpecified;
        
        /// <summary>
        /// A null value omits calculationPeriodFrequency.
        /// </summary>
        private CalculationPeriodFrequency calculationPeriodFrequencyField;
        
        private string idField;

        /// <summary>
        /// The element written is chosen by Item's runtime type; a null Item writes neither
        /// effectiveDate nor relativeEffectiveDate.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("effectiveDate", typeof(AdjustableDate))]
        [System.Xml.Serialization.XmlElementAttribute("relativeEffectiveDate", typeof(AdjustedRelativeDateOffset))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        /// <summary>
        /// Item1 follows the same rule for the end date; a null value writes neither
        /// relativeTerminationDate nor terminationDate.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("relativeTerminationDate", typeof(RelativeDateOffset))]
        [System.Xml.Serialization.XmlElementAttribute("terminationDate", typeof(AdjustableDate))]
        public object Item1 {
            get {
                return this.item1Field;
            }
            set {
                this.item1Field = value;
            }
        }

        public BusinessDayAdjustments calculationPeriodDatesAdjustments {
            get {
                return this.calculationPeriodDatesAdjustmentsField;
            }
            set {
                this.calculationPeriodDatesAdjustmentsField = value;
            }
        }

        public AdjustableDate firstPeriodStartDate {
            get {
                return this.firstPeriodStartDateField;
            }
            set {
                this.firstPeriodStartDateField = value;
            }
        }

        /// <summary>
        /// DataType date writes only the calendar part of the DateTime, so a time of day held in
        /// the value is not written and is lost on a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime firstRegularPeriodStartDate {
            get {
                return this.firstRegularPeriodStartDateField;
            }
            set {
                this.firstRegularPeriodStartDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool firstRegularPeriodStartDateSpecified {
            get {
                return this.firstRegularPeriodStartDateFieldSpecified;
            }
            set {
                this.firstRegularPeriodStartDateFieldSpecified = value;
            }
        }

        /// <summary>
        /// firstCompoundingPeriodEndDate uses the same date-only serialization, and its flag works
        /// independently.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime firstCompoundingPeriodEndDate {
            get {
                return this.firstCompoundingPeriodEndDateField;
            }
            set {
                this.firstCompoundingPeriodEndDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool firstCompoundingPeriodEndDateSpecified {
            get {
                return this.firstCompoundingPeriodEndDateFieldSpecified;
            }
            set {
                this.firstCompoundingPeriodEndDateFieldSpecified = value;
            }
        }

        /// <summary>
        /// lastRegularPeriodEndDate is also date-only and is written only when
        /// lastRegularPeriodEndDateSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime lastRegularPeriodEndDate {
            get {
                return this.lastRegularPeriodEndDateField;
            }
            set {
                this.lastRegularPeriodEndDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lastRegularPeriodEndDateSpecified {
            get {
                return this.lastRegularPeriodEndDateFieldSpecified;
            }
            set {
                this.lastRegularPeriodEndDateFieldSpecified = value;
            }
        }

        public StubPeriodTypeEnum stubPeriodType {
            get {
                return this.stubPeriodTypeField;
            }
            set {
                this.stubPeriodTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stubPeriodTypeSpecified {
            get {
                return this.stubPeriodTypeFieldSpecified;
            }
            set {
                this.stubPeriodTypeFieldSpecified = value;
            }
        }

        public CalculationPeriodFrequency calculationPeriodFrequency {
            get {
                return this.calculationPeriodFrequencyField;
            }
            set {
                this.calculationPeriodFrequencyField = value;
            }
        }

        /// <summary>
        /// id is written as an attribute typed as an XML ID, which an IDREF attribute such as href
        /// elsewhere in the document can name. A null id writes no attribute.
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
}
