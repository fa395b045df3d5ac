/*
 * Defines XML-serializable data classes for FX trades in an FpML confirmation: a vanilla option
 * with optional asian and barrier features, a range accrual, a single leg, a two-leg swap and a
 * target knockout forward, along with their strike, observation, target and region-bound parts.
 * Each class only holds data: every public property reads and writes one private backing field
 * with no checks. Element names, element order and which values are optional all come from the
 * System.Xml.Serialization attributes. XmlSerializer walks a product from the top, writing members
 * in Order sequence and descending into nested classes, and reads them back the same way.
 * Value-type members paired with an xxxSpecified flag are written only when that flag is true, and
 * paired Items/ItemsElementName arrays record which element name each choice entry uses.
 */
namespace FpML {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class FxOption : Option {
        
        /// <summary>
        /// Like every reference-typed field in these classes, this starts null, and XmlSerializer
        /// writes no element for a null member. An unset effectiveDate therefore simply vanishes
        /// from the output rather than appearing empty.
        /// </summary>
        private AdjustableOrRelativeDate effectiveDateField;

        private Period tenorPeriodField;

        /// <summary>
        /// Typed as the Exercise base class, but only the two subtypes listed on the Item property
        /// have element names, so only those can round-trip through XML.
        /// </summary>
        private Exercise itemField;

        private ExerciseProcedure exerciseProcedureField;

        private NonNegativeMoney putCurrencyAmountField;

        private NonNegativeMoney callCurrencyAmountField;

        /// <summary>
        /// An enum cannot be null, so before anything is assigned this holds the enum's default
        /// value. Whether it reaches the XML is decided by soldAsFieldSpecified, not by its
        /// content.
        /// </summary>
        private PutCallEnum soldAsField;

        private bool soldAsFieldSpecified;

        private FxStrikePrice strikeField;

        /// <summary>
        /// A decimal cannot be null, so a missing spotRate and a spot rate of 0 both read back as
        /// 0m. spotRateFieldSpecified is the only thing that tells the two cases apart.
        /// </summary>
        private decimal spotRateField;

        private bool spotRateFieldSpecified;

        private FxOptionFeatures featuresField;

        private FxOptionPremium premiumField;

        private FxCashSettlement cashSettlementField;

        /// <summary>
        /// Order=0 to 11 fix the element sequence for FxOption. XmlSerializer requires every
        /// serialized member of a class to carry Order once one member does, so a new serialized
        /// property here needs its own Order value. The xxxSpecified properties are excluded from
        /// this rule because they are XmlIgnore.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public AdjustableOrRelativeDate effectiveDate {
            get {
                return this.effectiveDateField;
            }
            set {
                this.effectiveDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Period tenorPeriod {
            get {
                return this.tenorPeriodField;
            }
            set {
                this.tenorPeriodField = value;
            }
        }
        
        /// <summary>
        /// The element name is chosen from the runtime type of the value: an FxAmericanExercise is
        /// written as americanExercise and an FxEuropeanExercise as europeanExercise. On read, each
        /// name is mapped back to that type. Both names share Order=2 because they are alternatives
        /// for one position in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("americanExercise", typeof(FxAmericanExercise), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("europeanExercise", typeof(FxEuropeanExercise), Order=2)]
        public Exercise Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ExerciseProcedure exerciseProcedure {
            get {
                return this.exerciseProcedureField;
            }
            set {
                this.exerciseProcedureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public NonNegativeMoney putCurrencyAmount {
            get {
                return this.putCurrencyAmountField;
            }
            set {
                this.putCurrencyAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public NonNegativeMoney callCurrencyAmount {
            get {
                return this.callCurrencyAmountField;
            }
            set {
                this.callCurrencyAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public PutCallEnum soldAs {
            get {
                return this.soldAsField;
            }
            set {
                this.soldAsField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer links this flag to soldAs by its name. When false, soldAs is skipped on
        /// write; on read, the flag is set to true when a soldAs element is present. For example,
        /// assigning soldAs without also setting soldAsSpecified = true produces XML with no soldAs
        /// element at all.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool soldAsSpecified {
            get {
                return this.soldAsFieldSpecified;
            }
            set {
                this.soldAsFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Holds the strike as a rate together with the basis it is quoted on. Both parts are
        /// needed to interpret the number, so they travel together as one element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public FxStrikePrice strike {
            get {
                return this.strikeField;
            }
            set {
                this.strikeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public decimal spotRate {
            get {
                return this.spotRateField;
            }
            set {
                this.spotRateField = value;
            }
        }
        
        /// <summary>
        /// Must be set to true alongside spotRate for the rate to be emitted. After reading a
        /// document that has no spotRate element, this stays false and spotRate stays 0m.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool spotRateSpecified {
            get {
                return this.spotRateFieldSpecified;
            }
            set {
                this.spotRateFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// A null value omits the features element entirely. A non-null FxOptionFeatures whose
        /// Items array is null still writes an empty features element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public FxOptionFeatures features {
            get {
                return this.featuresField;
            }
            set {
                this.featuresField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public FxOptionPremium premium {
            get {
                return this.premiumField;
            }
            set {
                this.premiumField = value;
            }
        }
        
        /// <summary>
        /// Last element in the sequence at Order=11. It is a reference type, so it is optional by
        /// being null, with no separate flag.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public FxCashSettlement cashSettlement {
            get {
                return this.cashSettlementField;
            }
            set {
                this.cashSettlementField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class FxStrikePrice {
        
        /// <summary>
        /// Neither rate nor strikeQuoteBasis has a Specified flag, so both are always written
        /// whenever a strike object exists. That includes a rate of 0 and the enum's default basis.
        /// </summary>
        private decimal rateField;

        private StrikeQuoteBasisEnum strikeQuoteBasisField;
        
        public decimal rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
            }
        }

        public StrikeQuoteBasisEnum strikeQuoteBasis {
            get {
                return this.strikeQuoteBasisField;
            }
            set {
                this.strikeQuoteBasisField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class FxOptionFeatures {
        
        /// <summary>
        /// Holds asian and barrier features in any mix and count. No XmlArray wrapper is declared,
        /// so each entry becomes a sibling element directly under features, in array order.
        /// </summary>
        private object[] itemsField;

        /// <summary>
        /// Element names are picked by runtime type: FxAsianFeature becomes asian and
        /// FxBarrierFeature becomes barrier. The array is declared as object[], so the compiler
        /// does not restrict what is put in it; only these two types have a name mapped here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("asian", typeof(FxAsianFeature))]
        [System.Xml.Serialization.XmlElementAttribute("barrier", typeof(FxBarrierFeature))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class FxAsianFeature {
        
        /// <summary>
        /// The two rate sources are separate members, so a second source is simply null when
        /// unused. Nothing here requires secondaryRateSource to differ from primaryRateSource.
        /// </summary>
        private InformationSource primaryRateSourceField;

        private InformationSource secondaryRateSourceField;

        private BusinessCenterTime fixingTimeField;

        /// <summary>
        /// One array mixes three kinds of entry: observation schedules, single observations, and a
        /// boxed quote-basis enum value. They are written in the order they sit in the array.
        /// </summary>
        private object[] itemsField;

        private string payoutFormulaField;

        private string precisionField;
        
        public InformationSource primaryRateSource {
            get {
                return this.primaryRateSourceField;
            }
            set {
                this.primaryRateSourceField = value;
            }
        }
        
        public InformationSource secondaryRateSource {
            get {
                return this.secondaryRateSourceField;
            }
            set {
                this.secondaryRateSourceField = value;
            }
        }
        
        public BusinessCenterTime fixingTime {
            get {
                return this.fixingTimeField;
            }
            set {
                this.fixingTimeField = value;
            }
        }
        
        /// <summary>
        /// The three listed types are all distinct, so the runtime type alone picks each element
        /// name and no ItemsElementName array is needed. For example, { schedule, observation, a
        /// StrikeQuoteBasisEnum value } writes observationSchedule, rateObservation and
        /// rateObservationQuoteBasis, in that order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("observationSchedule", typeof(FxAverageRateObservationSchedule))]
        [System.Xml.Serialization.XmlElementAttribute("rateObservation", typeof(FxAverageRateObservation))]
        [System.Xml.Serialization.XmlElementAttribute("rateObservationQuoteBasis", typeof(StrikeQuoteBasisEnum))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        public string payoutFormula {
            get {
                return this.payoutFormulaField;
            }
            set {
                this.payoutFormulaField = value;
            }
        }
        
        /// <summary>
        /// Declared as a string with XML type nonNegativeInteger, so the value is carried as text.
        /// It is not parsed into a .NET integer type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string precision {
            get {
                return this.precisionField;
            }
            set {
                this.precisionField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class FxAverageRateObservationSchedule {
        
        /// <summary>
        /// Neither date in the schedule has a Specified flag, so both are always written. An
        /// unassigned DateTime is DateTime.MinValue and serializes as 0001-01-01.
        /// </summary>
        private System.DateTime startDateField;

        private System.DateTime endDateField;

        private CalculationPeriodFrequency calculationPeriodFrequencyField;
        
        /// <summary>
        /// DataType="date" writes only the calendar date as yyyy-MM-dd. Any time-of-day part of the
        /// DateTime is dropped on write and comes back as midnight on read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime startDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime endDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        /// <summary>
        /// A reference type, so it is left out when null, while the two dates above are always
        /// present.
        /// </summary>
        public CalculationPeriodFrequency calculationPeriodFrequency {
            get {
                return this.calculationPeriodFrequencyField;
            }
            set {
                this.calculationPeriodFrequencyField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class FxAverageRateObservation {
        
        /// <summary>
        /// Serialized as a date only, like the schedule dates, so only the day of the observation
        /// survives a round trip.
        /// </summary>
        private System.DateTime dateField;

        /// <summary>
        /// Always written, even when 0, because it has no Specified flag. The rate further down is
        /// optional by contrast.
        /// </summary>
        private decimal averageRateWeightingFactorField;

        private decimal rateField;

        /// <summary>
        /// Example: an observation with rate 1.25m but rateFieldSpecified false serializes only
        /// date and averageRateWeightingFactor. The flag must be true for the observed rate to be
        /// included.
        /// </summary>
        private bool rateFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        public decimal averageRateWeightingFactor {
            get {
                return this.averageRateWeightingFactorField;
            }
            set {
                this.averageRateWeightingFactorField = value;
            }
        }
        
        public decimal rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool rateSpecified {
            get {
                return this.rateFieldSpecified;
            }
            set {
                this.rateFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class FxBarrierFeature {
        
        /// <summary>
        /// barrierType has no Specified flag and is always written, whereas direction is written
        /// only when directionFieldSpecified is true.
        /// </summary>
        private FxBarrierTypeEnum barrierTypeField;

        private FxBarrierDirectionEnum directionField;

        private bool directionFieldSpecified;

        private QuotedCurrencyPair quotedCurrencyPairField;

        /// <summary>
        /// Always written, so a barrier whose triggerRate was never assigned is emitted with a
        /// trigger of 0.
        /// </summary>
        private decimal triggerRateField;

        /// <summary>
        /// Written as repeated informationSource elements directly under the barrier, with no
        /// wrapper. A null or empty array writes none.
        /// </summary>
        private InformationSource[] informationSourceField;

        /// <summary>
        /// Paired index by index with itemsElementNameField: the entry at position i in that array
        /// names the element used for Items[i].
        /// </summary>
        private object[] itemsField;

        private ItemsChoiceType32[] itemsElementNameField;
        
        public FxBarrierTypeEnum barrierType {
            get {
                return this.barrierTypeField;
            }
            set {
                this.barrierTypeField = value;
            }
        }
        
        public FxBarrierDirectionEnum direction {
            get {
                return this.directionField;
            }
            set {
                this.directionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool directionSpecified {
            get {
                return this.directionFieldSpecified;
            }
            set {
                this.directionFieldSpecified = value;
            }
        }
        
        public QuotedCurrencyPair quotedCurrencyPair {
            get {
                return this.quotedCurrencyPairField;
            }
            set {
                this.quotedCurrencyPairField = value;
            }
        }
        
        public decimal triggerRate {
            get {
                return this.triggerRateField;
            }
            set {
                this.triggerRateField = value;
            }
        }
        
        /// <summary>
        /// The explicit element name gives each array entry its own informationSource element
        /// rather than nesting them inside a container.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("informationSource")]
        public InformationSource[] informationSource {
            get {
                return this.informationSourceField;
            }
            set {
                this.informationSourceField = value;
            }
        }
        
        /// <summary>
        /// Two pairs of choices share a .NET type: both dates are DateTime and both times are
        /// BusinessCenterTime. The runtime type therefore cannot decide the element name, so
        /// XmlChoiceIdentifier makes XmlSerializer take the name for Items[i] from
        /// ItemsElementName[i]. Both arrays must be kept the same length and in step. Example:
        /// Items = { d1, d2 } with ItemsElementName naming the start-date and then the end-date
        /// choice writes observationStartDate d1 followed by observationEndDate d2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("observationEndDate", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("observationEndTime", typeof(BusinessCenterTime))]
        [System.Xml.Serialization.XmlElementAttribute("observationPoint", typeof(FxBusinessCenterDateTime))]
        [System.Xml.Serialization.XmlElementAttribute("observationStartDate", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("observationStartTime", typeof(BusinessCenterTime))]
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
        /// XmlIgnore keeps this array out of the XML itself. It exists only to drive the choice
        /// above, and on read it is filled from the element names found.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType32[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class FxRangeAccrual : Product {
        
        /// <summary>
        /// The payer and receiver each take a party reference (Order 0 and 2) followed by an
        /// optional account reference (Order 1 and 3), interleaved in that sequence.
        /// </summary>
        private PartyReference payerPartyReferenceField;

        private AccountReference payerAccountReferenceField;

        private PartyReference receiverPartyReferenceField;

        private AccountReference receiverAccountReferenceField;

        private NonNegativeAmountSchedule notionalAmountField;

        private FxAccrual accrualField;

        /// <summary>
        /// expiryDate (Order=6) and expirySchedule (Order=7) are independent members. Nothing in
        /// this class requires exactly one of them to be set; whichever are non-null get written.
        /// </summary>
        private FxExpiryDate expiryDateField;

        private FxExpirySchedule expiryScheduleField;

        /// <summary>
        /// The settlementDate and settlementSchedule pair at Order 8 and 9 follows the same pattern
        /// as the expiry pair: both are optional and both are written if set.
        /// </summary>
        private FxAdjustedDateAndDateAdjustments settlementDateField;

        private FxSettlementSchedule settlementScheduleField;

        private FxAccrualBarrier[] barrierField;

        private FxOptionPremium[] premiumField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PartyReference payerPartyReference {
            get {
                return this.payerPartyReferenceField;
            }
            set {
                this.payerPartyReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AccountReference payerAccountReference {
            get {
                return this.payerAccountReferenceField;
            }
            set {
                this.payerAccountReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PartyReference receiverPartyReference {
            get {
                return this.receiverPartyReferenceField;
            }
            set {
                this.receiverPartyReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public AccountReference receiverAccountReference {
            get {
                return this.receiverAccountReferenceField;
            }
            set {
                this.receiverAccountReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public NonNegativeAmountSchedule notionalAmount {
            get {
                return this.notionalAmountField;
            }
            set {
                this.notionalAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public FxAccrual accrual {
            get {
                return this.accrualField;
            }
            set {
                this.accrualField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public FxExpiryDate expiryDate {
            get {
                return this.expiryDateField;
            }
            set {
                this.expiryDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public FxExpirySchedule expirySchedule {
            get {
                return this.expiryScheduleField;
            }
            set {
                this.expiryScheduleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public FxAdjustedDateAndDateAdjustments settlementDate {
            get {
                return this.settlementDateField;
            }
            set {
                this.settlementDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public FxSettlementSchedule settlementSchedule {
            get {
                return this.settlementScheduleField;
            }
            set {
                this.settlementScheduleField = value;
            }
        }
        
        /// <summary>
        /// Naming the element "barrier" directly on the array makes each FxAccrualBarrier a
        /// separate barrier element with no wrapper. The premium array at Order=11 works the same
        /// way.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("barrier", Order=10)]
        public FxAccrualBarrier[] barrier {
            get {
                return this.barrierField;
            }
            set {
                this.barrierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("premium", Order=11)]
        public FxOptionPremium[] premium {
            get {
                return this.premiumField;
            }
            set {
                this.premiumField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class FxSingleLeg : Product, IFxLeg {
        
        /// <summary>
        /// The two currency flows are separate Payment members at Order 0 and 1. Their relation is
        /// described by dealtCurrency and exchangeRate further down.
        /// </summary>
        private Payment exchangedCurrency1Field;

        private Payment exchangedCurrency2Field;

        private DealtCurrencyEnum dealtCurrencyField;

        /// <summary>
        /// Controls whether dealtCurrency is written at all. It is false until set, and set to true
        /// on read when dealtCurrency is present.
        /// </summary>
        private bool dealtCurrencyFieldSpecified;

        /// <summary>
        /// An enum with no Specified flag, so a tenorName element is always written at Order=3 with
        /// the default enum value if none was assigned. This happens even when tenorPeriod is the
        /// member actually in use.
        /// </summary>
        private FxTenorPeriodEnum tenorNameField;

        private Period tenorPeriodField;

        /// <summary>
        /// Every value-date choice is a DateTime, so the element name cannot come from the type. It
        /// comes from the parallel itemsElementNameField array instead.
        /// </summary>
        private System.DateTime[] itemsField;

        private ItemsChoiceType39[] itemsElementNameField;

        private ExchangeRate exchangeRateField;

        private FxCashSettlement nonDeliverableSettlementField;

        private FxDisruption[] disruptionField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Payment exchangedCurrency1 {
            get {
                return this.exchangedCurrency1Field;
            }
            set {
                this.exchangedCurrency1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public Payment exchangedCurrency2 {
            get {
                return this.exchangedCurrency2Field;
            }
            set {
                this.exchangedCurrency2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DealtCurrencyEnum dealtCurrency {
            get {
                return this.dealtCurrencyField;
            }
            set {
                this.dealtCurrencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dealtCurrencySpecified {
            get {
                return this.dealtCurrencyFieldSpecified;
            }
            set {
                this.dealtCurrencyFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FxTenorPeriodEnum tenorName {
            get {
                return this.tenorNameField;
            }
            set {
                this.tenorNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public Period tenorPeriod {
            get {
                return this.tenorPeriodField;
            }
            set {
                this.tenorPeriodField = value;
            }
        }

        /// <summary>
        /// All three names share Order=5 because they are alternatives at one position. Example:
        /// Items = { d1, d2 } with ItemsElementName naming currency1ValueDate and
        /// currency2ValueDate writes two dated elements. A single entry naming valueDate writes
        /// one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("currency1ValueDate", typeof(System.DateTime), DataType="date", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute("currency2ValueDate", typeof(System.DateTime), DataType="date", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute("valueDate", typeof(System.DateTime), DataType="date", Order=5)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public System.DateTime[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <summary>
        /// Ignored in the XML output. Entry i tells XmlSerializer which of the three value-date
        /// names to use for Items[i], and on read it is rebuilt from the element names encountered.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=6)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType39[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public ExchangeRate exchangeRate {
            get {
                return this.exchangeRateField;
            }
            set {
                this.exchangeRateField = value;
            }
        }
        
        /// <summary>
        /// Optional; when non-null it adds cash settlement terms to the leg, and when null no
        /// element is written.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public FxCashSettlement nonDeliverableSettlement {
            get {
                return this.nonDeliverableSettlementField;
            }
            set {
                this.nonDeliverableSettlementField = value;
            }
        }
        
        /// <summary>
        /// Repeated disruption elements with no wrapper, written in array order at Order=9 after
        /// all other members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("disruption", Order=9)]
        public FxDisruption[] disruption {
            get {
                return this.disruptionField;
            }
            set {
                this.disruptionField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class FxSwap : Product {
        
        /// <summary>
        /// Both legs share the FxSwapLeg type and are told apart only by element name and position:
        /// nearLeg is written first at Order=0, then farLeg at Order=1.
        /// </summary>
        private FxSwapLeg nearLegField;

        private FxSwapLeg farLegField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FxSwapLeg nearLeg {
            get {
                return this.nearLegField;
            }
            set {
                this.nearLegField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FxSwapLeg farLeg {
            get {
                return this.farLegField;
            }
            set {
                this.farLegField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class FxTargetKnockoutForward : Product {
        
        private QuotedCurrencyPair quotedCurrencyPairField;

        private NonNegativeAmountSchedule notionalAmountField;

        /// <summary>
        /// Each FxTarget carries its own accumulation regions and a knockout condition. Multiple
        /// targets are written as repeated target elements.
        /// </summary>
        private FxTarget[] targetField;

        private FxExpirySchedule expiryScheduleField;

        private FxSettlementSchedule settlementScheduleField;

        private FxInformationSource fixingInformationSourceField;

        private decimal spotRateField;

        /// <summary>
        /// Paired with spotRateField the same way as on FxOption: 0m plus false means spotRate is
        /// absent.
        /// </summary>
        private bool spotRateFieldSpecified;

        private FxPivot pivotField;

        /// <summary>
        /// Four members plus Items together hold the payoff regions. They occupy five consecutive
        /// Order positions so the regions can be written in several separate runs.
        /// </summary>
        private FxTargetConstantPayoffRegion[] constantPayoffRegionField;

        private FxTargetLinearPayoffRegion linearPayoffRegionField;

        private FxTargetConstantPayoffRegion[] constantPayoffRegion1Field;

        private FxTargetLinearPayoffRegion linearPayoffRegion1Field;

        private FxTargetPayoffRegion[] itemsField;

        private FxTargetBarrier[] barrierField;

        private SimplePayment[] additionalPaymentField;

        private FxCashSettlementSimple cashSettlementField;

        private FxTargetSettlementPeriod[] settlementPeriodScheduleField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public QuotedCurrencyPair quotedCurrencyPair {
            get {
                return this.quotedCurrencyPairField;
            }
            set {
                this.quotedCurrencyPairField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public NonNegativeAmountSchedule notionalAmount {
            get {
                return this.notionalAmountField;
            }
            set {
                this.notionalAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("target", Order=2)]
        public FxTarget[] target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FxExpirySchedule expirySchedule {
            get {
                return this.expiryScheduleField;
            }
            set {
                this.expiryScheduleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public FxSettlementSchedule settlementSchedule {
            get {
                return this.settlementScheduleField;
            }
            set {
                this.settlementScheduleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public FxInformationSource fixingInformationSource {
            get {
                return this.fixingInformationSourceField;
            }
            set {
                this.fixingInformationSourceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal spotRate {
            get {
                return this.spotRateField;
            }
            set {
                this.spotRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool spotRateSpecified {
            get {
                return this.spotRateFieldSpecified;
            }
            set {
                this.spotRateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public FxPivot pivot {
            get {
                return this.pivotField;
            }
            set {
                this.pivotField = value;
            }
        }
        
        /// <summary>
        /// The element name constantPayoffRegion is used at Order 8, 10 and 12, and
        /// linearPayoffRegion at 9, 11 and 12. On write, members go out by Order. Example:
        /// constantPayoffRegion = { a, b }, linearPayoffRegion = L, constantPayoffRegion1 = { c },
        /// linearPayoffRegion1 = null and Items = null writes a, b, L, c.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("constantPayoffRegion", Order=8)]
        public FxTargetConstantPayoffRegion[] constantPayoffRegion {
            get {
                return this.constantPayoffRegionField;
            }
            set {
                this.constantPayoffRegionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public FxTargetLinearPayoffRegion linearPayoffRegion {
            get {
                return this.linearPayoffRegionField;
            }
            set {
                this.linearPayoffRegionField = value;
            }
        }
        
        /// <summary>
        /// Shares the element name constantPayoffRegion with the Order=8 member. What sets it apart
        /// is its position after linearPayoffRegion.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("constantPayoffRegion", Order=10)]
        public FxTargetConstantPayoffRegion[] constantPayoffRegion1 {
            get {
                return this.constantPayoffRegion1Field;
            }
            set {
                this.constantPayoffRegion1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("linearPayoffRegion", Order=11)]
        public FxTargetLinearPayoffRegion linearPayoffRegion1 {
            get {
                return this.linearPayoffRegion1Field;
            }
            set {
                this.linearPayoffRegion1Field = value;
            }
        }
        
        /// <summary>
        /// Both region types derive from FxTargetPayoffRegion and differ in runtime type, so no
        /// choice-identifier array is needed. Each entry is named by its type and written in array
        /// order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("constantPayoffRegion", typeof(FxTargetConstantPayoffRegion), Order=12)]
        [System.Xml.Serialization.XmlElementAttribute("linearPayoffRegion", typeof(FxTargetLinearPayoffRegion), Order=12)]
        public FxTargetPayoffRegion[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        /// <summary>
        /// Repeated barrier elements without a wrapper. They are written after all payoff regions
        /// because of Order=13.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("barrier", Order=13)]
        public FxTargetBarrier[] barrier {
            get {
                return this.barrierField;
            }
            set {
                this.barrierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("additionalPayment", Order=14)]
        public SimplePayment[] additionalPayment {
            get {
                return this.additionalPaymentField;
            }
            set {
                this.additionalPaymentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public FxCashSettlementSimple cashSettlement {
            get {
                return this.cashSettlementField;
            }
            set {
                this.cashSettlementField = value;
            }
        }
        
        /// <summary>
        /// Unlike the flat arrays above, XmlArray wraps the entries in a single
        /// settlementPeriodSchedule element, with each entry written as a settlementPeriod child.
        /// IsNullable=false means no xsi:nil element is produced for a null entry.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute(Order=16)]
        [System.Xml.Serialization.XmlArrayItemAttribute("settlementPeriod", IsNullable=false)]
        public FxTargetSettlementPeriod[] settlementPeriodSchedule {
            get {
                return this.settlementPeriodScheduleField;
            }
            set {
                this.settlementPeriodScheduleField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class FxTarget {
        
        /// <summary>
        /// Written as repeated accumulationRegion elements, followed by the single knockout Item
        /// element.
        /// </summary>
        private FxTargetAccumulationRegion[] accumulationRegionField;

        private object itemField;

        private string idField;
        
        [System.Xml.Serialization.XmlElementAttribute("accumulationRegion")]
        public FxTargetAccumulationRegion[] accumulationRegion {
            get {
                return this.accumulationRegionField;
            }
            set {
                this.accumulationRegionField = value;
            }
        }
        
        /// <summary>
        /// The runtime type picks the name: FxKnockoutCount becomes knockoutCount and
        /// FxKnockoutLevel becomes knockoutLevel. Item is declared as object, so only these two
        /// types have an element name mapped here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("knockoutCount", typeof(FxKnockoutCount))]
        [System.Xml.Serialization.XmlElementAttribute("knockoutLevel", typeof(FxKnockoutLevel))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        /// <summary>
        /// Written as an XML attribute of type ID rather than as an element. IDREF attributes such
        /// as href on the reference classes below point at values like this, and the value is held
        /// as a plain string.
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class FxTargetAccumulationRegion {
        
        /// <summary>
        /// upperBound is used as an element name at Order 0 and at Order 2, on either side of
        /// lowerBound. This lets a region give its upper bound before or after the lower bound.
        /// </summary>
        private FxTargetRegionUpperBound upperBoundField;

        private FxTargetRegionLowerBound lowerBoundField;

        /// <summary>
        /// Written under the element name upperBound at Order=2. Setting both this and
        /// upperBoundField emits two upperBound elements, one on each side of lowerBound.
        /// </summary>
        private FxTargetRegionUpperBound upperBound1Field;

        private decimal multiplierField;

        /// <summary>
        /// multiplier is written only when this flag is true, so an unset multiplier and a
        /// multiplier of 0 can be told apart.
        /// </summary>
        private bool multiplierFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FxTargetRegionUpperBound upperBound {
            get {
                return this.upperBoundField;
            }
            set {
                this.upperBoundField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FxTargetRegionLowerBound lowerBound {
            get {
                return this.lowerBoundField;
            }
            set {
                this.lowerBoundField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("upperBound", Order=2)]
        public FxTargetRegionUpperBound upperBound1 {
            get {
                return this.upperBound1Field;
            }
            set {
                this.upperBound1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public decimal multiplier {
            get {
                return this.multiplierField;
            }
            set {
                this.multiplierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool multiplierSpecified {
            get {
                return this.multiplierFieldSpecified;
            }
            set {
                this.multiplierFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class FxTargetRegionUpperBound {
        
        /// <summary>
        /// The condition enum has no Specified flag, so it is always written. The five members
        /// after it are references that appear only when non-null, and nothing in this class limits
        /// how many of them are set.
        /// </summary>
        private FxRegionUpperBoundDirectionEnum conditionField;
        
        /// <summary>
        /// The bound can be given directly as a level or through one of the four references that
        /// follow. Each one is an independent optional member.
        /// </summary>
        private FxLevel levelField;
        
        private FxStrikeReference strikeReferenceField;
        
        private FxPivotReference pivotReferenceField;
        
        private FxComplexBarrierBaseReference barrierReferenceField;
        
        private FxLevelReference levelReferenceField;
        
        public FxRegionUpperBoundDirectionEnum condition {
            get {
                return this.conditionField;
            }
            set {
                this.conditionField = value;
            }
        }

        public FxLevel level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }

        public FxStrikeReference strikeReference {
            get {
                return this.strikeReferenceField;
            }
            set {
                this.strikeReferenceField = value;
            }
        }

        public FxPivotReference pivotReference {
            get {
                return this.pivotReferenceField;
            }
            set {
                this.pivotReferenceField = value;
            }
        }

        public FxComplexBarrierBaseReference barrierReference {
            get {
                return this.barrierReferenceField;
            }
            set {
                this.barrierReferenceField = value;
            }
        }

        public FxLevelReference levelReference {
            get {
                return this.levelReferenceField;
            }
            set {
                this.levelReferenceField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class FxPivotReference : Reference {
        
        /// <summary>
        /// An IDREF attribute holding the id of another element in the same document. It is stored
        /// only as a string and is not resolved to an object here.
        /// </summary>
        private string hrefField;
        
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class FxLevelReference : Reference {
        
        /// <summary>
        /// Same IDREF pattern as FxPivotReference.href, in this case pointing at a level element's
        /// id.
        /// </summary>
        private string hrefField;
        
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
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class FxTargetRegionLowerBound {
        
        /// <summary>
        /// Mirrors FxTargetRegionUpperBound member for member, except that condition uses the
        /// lower-bound direction enum. That condition is likewise always written, because it has no
        /// Specified flag.
        /// </summary>
        private FxRegionLowerBoundDirectionEnum conditionField;
        
        /// <summary>
        /// As in the upper bound, the level or any of the references that follow are written only
        /// when non-null.
        /// </summary>
        private FxLevel levelField;
        
        private FxStrikeReference strikeReferenceField;
        
        private FxPivotReference pivotReferenceField;
        
        private FxComplexBarrierBaseReference barrierReferenceField;
        
        private FxLevelReference levelReferenceField;
        
        public FxRegionLowerBoundDirectionEnum condition {
            get {
                return this.conditionField;
            }
            set {
                this.conditionField = value;
            }
        }

        public FxLevel level {
            get {
                return this.levelField;
            }
            set {
                this.levelField = value;
            }
        }

        public FxStrikeReference strikeReference {
            get {
                return this.strikeReferenceField;
            }
            set {
                this.strikeReferenceField = value;
            }
        }

        public FxPivotReference pivotReference {
            get {
                return this.pivotReferenceField;
            }
            set {
                this.pivotReferenceField = value;
            }
        }

        public FxComplexBarrierBaseReference barrierReference {
            get {
                return this.barrierReferenceField;
            }
            set {
                this.barrierReferenceField = value;
            }
        }

        public FxLevelReference levelReference {
            get {
                return this.levelReferenceField;
            }
            set {
                this.levelReferenceField = value;
            }
        }
    }
}
