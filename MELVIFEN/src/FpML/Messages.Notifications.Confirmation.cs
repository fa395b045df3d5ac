/*
 * Maps loan servicing notification messages in the confirmation namespace to and from XML through
 * System.Xml.Serialization. The classes form one inheritance chain. CorrectableRequestMessage adds
 * correction and correlation data to RequestMessage, and AbstractServicingNotification adds the
 * notice date and event payments. Two abstract branches then split facility-level notifications
 * from contract-level ones, and each concrete message type adds its own event, identifiers and
 * parties. XmlSerializer writes a base class's members before a derived class's, and within each
 * class it follows the Order values, so elements run from RequestMessage down to the concrete
 * type. Every member is a plain field-backed property with no checks, so it holds whatever is
 * assigned, null included.
 */
namespace FpML
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractServicingNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractFacilityNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FacilityRateChangeNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FacilityNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccruingPikPaymentNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccruingFeePaymentNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccruingFeeChangeNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractContractNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RolloverNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrepaymentNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NonRecurringFeePaymentNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanContractNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanBulkServicingNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LcNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccrualOptionChangeNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractLoanStatement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OutstandingContractsStatement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FacilityStatement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FacilityPositionStatement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FacilityOutstandingsPositionStatement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DealStatement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractLoanPartyProfileNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanPartyTradingInstructionOverrideNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanPartyProfileNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanPartyEventInstructionOverrideNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractLoanTradingNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanTransferSettlementNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanTransferNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanTradeTransferFeeOwedNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanTradeSettlementTaskNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanTradeNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanTradeConfirmationNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanAllocationTransferFeeOwedNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanAllocationSettlementTaskNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanAllocationSettlementDateFinalizationNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanAllocationSettlementDateAvailabilityNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanAllocationNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanAllocationConfirmationNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractLoanTradePaymentNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanTradeTransferFeeDueNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractLoanAllocationPaymentNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanAllocationTransferFeeDueNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanAllocationSettlementNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreditEventNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestCollateralAllocation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TradeChangeAdvice))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestTradeReferenceInformationUpdate))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestExecution))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestConsent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestConfirmation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestClearing))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestAllocation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MaturityNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExecutionNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExecutionAdvice))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestClearingEligibility))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public partial class CorrectableRequestMessage : RequestMessage
    {

        // Base for correctable request messages. Its XmlInclude list names the derived types the
        // serializer must expect when an instance is declared as CorrectableRequestMessage. A new
        // subclass serialized through this base needs an entry there, or the type passed in
        // another way such as the serializer's extraTypes argument, or XmlSerializer throws
        // InvalidOperationException. This flag is a non-nullable bool, so a new message reads as
        // not a correction until it is set.
        private bool isCorrectionField;

        // Null until assigned. By default XmlSerializer writes no element for a null reference
        // member, so a message without a parent correlation simply omits it.
        private CorrelationId parentCorrelationIdField;

        // Order 2 places this element after parentCorrelationId and before sequenceNumber when the
        // message is written.
        private CorrelationId correlationIdField;

        // Kept as text even though its XML type is positiveInteger, so the value is never parsed
        // into a number here and cannot overflow an integer type. A value such as "12" is written
        // exactly as stored.
        private string sequenceNumberField;

        // This is the last element this class contributes, at Order 4. Members of derived classes
        // follow it, and their Order numbering starts again at 0 in each class.
        private OnBehalfOf onBehalfOfField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public bool isCorrection
        {
            // Every serialized member in this class sets Order explicitly. XmlSerializer rejects a
            // type in which some members have Order and others do not, so any member added here
            // needs its own Order value.
            get
            {
                return this.isCorrectionField;
            }
            set
            {
                // Stores the value without checks. Serialization reads back through this property,
                // so whatever is set here is what gets written.
                this.isCorrectionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public CorrelationId parentCorrelationId
        {
            get
            {
                // Returns the stored reference. Null means no parentCorrelationId element appears
                // in the output.
                return this.parentCorrelationIdField;
            }
            set
            {
                this.parentCorrelationIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public CorrelationId correlationId
        {
            get
            {
                return this.correlationIdField;
            }
            set
            {
                // Assigning null removes the correlationId element from the next serialized output
                // rather than writing an empty one.
                this.correlationIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 3)]
        public string sequenceNumber
        {
            get
            {
                // Returns the stored string unchanged. A caller that needs a number must parse it,
                // and null means no sequenceNumber element is written.
                return this.sequenceNumberField;
            }
            set
            {
                // Any string, null included, is stored as is. Nothing here checks that it holds a
                // positive integer.
                this.sequenceNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public OnBehalfOf onBehalfOf
        {
            get
            {
                // Returns the same OnBehalfOf instance that was set, so changes made through the
                // returned reference show up in the next serialized output.
                return this.onBehalfOfField;
            }
            set
            {
                this.onBehalfOfField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractFacilityNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FacilityRateChangeNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FacilityNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccruingPikPaymentNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccruingFeePaymentNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccruingFeeChangeNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractContractNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RolloverNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrepaymentNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NonRecurringFeePaymentNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanContractNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanBulkServicingNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LcNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccrualOptionChangeNotification))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public abstract partial class AbstractServicingNotification : CorrectableRequestMessage
    {

        // Shared base for servicing notifications. Its XmlInclude list covers both abstract
        // branches and their listed types, so a member declared as AbstractServicingNotification
        // can hold any of them. DataType "date" makes the serializer write only the calendar date
        // of this DateTime, so any time of day is lost on a round trip. An unset field holds
        // DateTime.MinValue.
        private System.DateTime noticeDateField;

        // Like isCorrection, a non-nullable bool that reads false until it is set.
        private bool isGlobalOnlyField;

        // Null by default. An XmlElement with a name on an array writes each EventPayment as its
        // own eventPayment element directly inside the message, with no wrapping element, and a
        // null array writes none.
        private EventPayment[] eventPaymentField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", Order = 0)]
        public System.DateTime noticeDate
        {
            get
            {
                // Returns the stored DateTime with any time part still present; the time is
                // dropped only when the message is serialized.
                return this.noticeDateField;
            }
            set
            {
                this.noticeDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public bool isGlobalOnly
        {
            get
            {
                return this.isGlobalOnlyField;
            }
            set
            {
                this.isGlobalOnlyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("eventPayment", Order = 2)]
        public EventPayment[] eventPayment
        {
            get
            {
                // Returns the array itself rather than a copy, so writing into its slots changes
                // this message directly.
                return this.eventPaymentField;
            }
            set
            {
                // Replaces the whole array reference. When reading eventPayment elements, the
                // serializer builds an array and assigns it through this setter.
                this.eventPaymentField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FacilityRateChangeNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FacilityNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccruingPikPaymentNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccruingFeePaymentNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccruingFeeChangeNotification))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public abstract partial class AbstractFacilityNotification : AbstractServicingNotification
    {

        /// <summary>
        /// Abstract base for notices about a facility as a whole. It carries a single
        /// FacilityPosition, where the contract branch carries an array of outstandings positions.
        /// The element is written after eventPayment from the base and before the concrete type's
        /// own elements.
        /// </summary>
        private FacilityPosition facilityPositionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public FacilityPosition facilityPosition
        {
            get
            {
                // Returns the stored position; null writes no facilityPosition element.
                return this.facilityPositionField;
            }
            set
            {
                this.facilityPositionField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public partial class FacilityRateChangeNotification : AbstractFacilityNotification
    {

        /// <summary>
        /// Rate change notice for a facility. Item is a choice among six element names, and the
        /// remaining members hold the facility identity and summary plus arrays of contract
        /// identifiers, contract summaries, contracts and parties. PrepaymentNotification and
        /// LoanContractNotification hold single contract values, but these contract members are
        /// arrays, so one notice can refer to several contracts.
        /// </summary>
        private AbstractFacilityContractEvent itemField;

        /// <summary>
        /// Each concrete notification declares its own facilityIdentifier field rather than
        /// inheriting one. Code that reads this value across notification types must reach it
        /// through each concrete type.
        /// </summary>
        private FacilityIdentifier facilityIdentifierField;

        /// <summary>
        /// Order 2 writes this element between facilityIdentifier and the first contractIdentifier
        /// element.
        /// </summary>
        private FacilitySummary facilitySummaryField;

        /// <summary>
        /// Array members with named XmlElement attributes repeat flat. For two contracts the output
        /// is two contractIdentifier elements, then the contractSummary elements, then the contract
        /// elements, grouped by member rather than interleaved per contract.
        /// </summary>
        private FacilityContractIdentifier[] contractIdentifierField;

        private LoanContractSummary[] contractSummaryField;

        private LoanContract[] contractField;

        /// <summary>
        /// Written last, after every contract element, because it carries the highest Order in this
        /// class.
        /// </summary>
        private Party[] partyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("defaultRateChange", typeof(DefaultRateChange), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("defaultRateExpiry", typeof(DefaultRateExpiry), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("mandatoryCostRateChange", typeof(MandatoryCostRateChange), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("mandatoryCostRateExpiry", typeof(MandatoryCostRateExpiry), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("penaltyRateChange", typeof(PenaltyRateChange), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("penaltyRateExpiry", typeof(PenaltyRateExpiry), Order = 0)]
        public AbstractFacilityContractEvent Item
        {
            get
            {
                // Returns the event as its base type. The element name read on input decides which
                // concrete class the serializer creates, so callers tell the six cases apart by
                // testing the runtime type.
                return this.itemField;
            }
            set
            {
                // On output the serializer picks the element name from the value's runtime type,
                // for example a DefaultRateExpiry is written as defaultRateExpiry. A type not
                // listed in the attributes above still compiles, since it only has to be an
                // AbstractFacilityContractEvent, but serialization then throws.
                this.itemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public FacilityIdentifier facilityIdentifier
        {
            get
            {
                return this.facilityIdentifierField;
            }
            set
            {
                this.facilityIdentifierField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public FacilitySummary facilitySummary
        {
            get
            {
                return this.facilitySummaryField;
            }
            set
            {
                this.facilitySummaryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("contractIdentifier", Order = 3)]
        public FacilityContractIdentifier[] contractIdentifier
        {
            get
            {
                // Returns the live array. A null result means no contractIdentifier elements will
                // be written.
                return this.contractIdentifierField;
            }
            set
            {
                this.contractIdentifierField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("contractSummary", Order = 4)]
        public LoanContractSummary[] contractSummary
        {
            get
            {
                // Nothing here ties this array to contractIdentifier or checks that the two
                // lengths match.
                return this.contractSummaryField;
            }
            set
            {
                this.contractSummaryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("contract", Order = 5)]
        public LoanContract[] contract
        {
            get
            {
                return this.contractField;
            }
            set
            {
                this.contractField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("party", Order = 6)]
        public Party[] party
        {
            get
            {
                return this.partyField;
            }
            set
            {
                this.partyField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public partial class FacilityNotification : AbstractFacilityNotification
    {

        /// <summary>
        /// General facility event notice whose Item holds one of four events. Prepayment and
        /// rollover appear here as facility events, while PrepaymentNotification and
        /// RolloverNotification carry them as their own typed members in the contract branch.
        /// </summary>
        private AbstractFacilityEvent itemField;

        /// <summary>
        /// Same name, type and Order as in FacilityRateChangeNotification, but declared separately
        /// in this class.
        /// </summary>
        private FacilityIdentifier facilityIdentifierField;

        private FacilitySummary facilitySummaryField;

        private Party[] partyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("commitmentAdjustment", typeof(CommitmentAdjustment), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("facilityTermination", typeof(FacilityTermination), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("prepayment", typeof(Prepayment), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("rollover", typeof(Rollover), Order = 0)]
        public AbstractFacilityEvent Item
        {
            get
            {
                // Returns whichever of the four event types was set or read. Its element name on
                // output follows that runtime type.
                return this.itemField;
            }
            set
            {
                // Only CommitmentAdjustment, FacilityTermination, Prepayment and Rollover can be
                // written. Any other AbstractFacilityEvent is accepted by the setter but fails at
                // serialization.
                this.itemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public FacilityIdentifier facilityIdentifier
        {
            get
            {
                return this.facilityIdentifierField;
            }
            set
            {
                this.facilityIdentifierField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public FacilitySummary facilitySummary
        {
            get
            {
                return this.facilitySummaryField;
            }
            set
            {
                this.facilitySummaryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("party", Order = 3)]
        public Party[] party
        {
            get
            {
                // Returns the live array of parties; null means no party elements are written.
                return this.partyField;
            }
            set
            {
                this.partyField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public partial class AccruingPikPaymentNotification : AbstractFacilityNotification
    {

        /// <summary>
        /// PIK payment notice. Its event is a single typed member rather than an Item choice, so
        /// its element name always comes from the property, accruingPikPayment.
        /// </summary>
        private AccruingPikPayment accruingPikPaymentField;

        /// <summary>
        /// The three members that follow have the same names and Order values as in
        /// FacilityNotification, so the body after the event element has the same layout.
        /// </summary>
        private FacilityIdentifier facilityIdentifierField;

        private FacilitySummary facilitySummaryField;

        private Party[] partyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public AccruingPikPayment accruingPikPayment
        {
            get
            {
                // Returns the stored payment; null writes no accruingPikPayment element.
                return this.accruingPikPaymentField;
            }
            set
            {
                this.accruingPikPaymentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public FacilityIdentifier facilityIdentifier
        {
            get
            {
                return this.facilityIdentifierField;
            }
            set
            {
                this.facilityIdentifierField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public FacilitySummary facilitySummary
        {
            get
            {
                return this.facilitySummaryField;
            }
            set
            {
                this.facilitySummaryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("party", Order = 3)]
        public Party[] party
        {
            get
            {
                return this.partyField;
            }
            set
            {
                this.partyField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public partial class AccruingFeePaymentNotification : AbstractFacilityNotification
    {

        /// <summary>
        /// Fee payment notice built the same way as AccruingPikPaymentNotification, with an
        /// AccruingFeePayment in place of the PIK payment.
        /// </summary>
        private AccruingFeePayment accruingFeePaymentField;

        private FacilityIdentifier facilityIdentifierField;

        private FacilitySummary facilitySummaryField;

        private Party[] partyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public AccruingFeePayment accruingFeePayment
        {
            get
            {
                // Returns the stored payment reference unchanged; null writes no
                // accruingFeePayment element.
                return this.accruingFeePaymentField;
            }
            set
            {
                this.accruingFeePaymentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public FacilityIdentifier facilityIdentifier
        {
            get
            {
                return this.facilityIdentifierField;
            }
            set
            {
                this.facilityIdentifierField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public FacilitySummary facilitySummary
        {
            get
            {
                return this.facilitySummaryField;
            }
            set
            {
                this.facilitySummaryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("party", Order = 3)]
        public Party[] party
        {
            get
            {
                return this.partyField;
            }
            set
            {
                this.partyField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public partial class AccruingFeeChangeNotification : AbstractFacilityNotification
    {

        /// <summary>
        /// Fee change notice. Item has the same base type as in FacilityNotification but allows
        /// only two element names. A CommitmentAdjustment, which FacilityNotification accepts,
        /// compiles here and fails only when serialized.
        /// </summary>
        private AbstractFacilityEvent itemField;

        private FacilityIdentifier facilityIdentifierField;

        private FacilitySummary facilitySummaryField;

        private Party[] partyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("accruingFeeChange", typeof(AccruingFeeChange), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("accruingFeeExpiry", typeof(AccruingFeeExpiry), Order = 0)]
        public AbstractFacilityEvent Item
        {
            get
            {
                // Returns the stored event; accruingFeeChange or accruingFeeExpiry on input
                // decides which of the two classes it is.
                return this.itemField;
            }
            set
            {
                // The setter accepts any AbstractFacilityEvent; the two-name restriction applies
                // only when the message is written.
                this.itemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public FacilityIdentifier facilityIdentifier
        {
            get
            {
                return this.facilityIdentifierField;
            }
            set
            {
                this.facilityIdentifierField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public FacilitySummary facilitySummary
        {
            get
            {
                return this.facilitySummaryField;
            }
            set
            {
                this.facilitySummaryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("party", Order = 3)]
        public Party[] party
        {
            get
            {
                return this.partyField;
            }
            set
            {
                this.partyField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RolloverNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrepaymentNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NonRecurringFeePaymentNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanContractNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanBulkServicingNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LcNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccrualOptionChangeNotification))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public abstract partial class AbstractContractNotification : AbstractServicingNotification
    {
        /// <summary>
        /// Base for notices about individual loan contracts. Its XmlInclude list has seven entries,
        /// so a member declared as this base can hold any of those types. This array is written as
        /// repeated flat facilityOutstandingsPosition elements, after eventPayment and before the
        /// concrete type's members.
        /// </summary>
        private FacilityOutstandingsPosition[] facilityOutstandingsPositionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("facilityOutstandingsPosition", Order = 0)]
        public FacilityOutstandingsPosition[] facilityOutstandingsPosition
        {
            get
            {
                // Returns the array itself, not a copy.
                return this.facilityOutstandingsPositionField;
            }
            set
            {
                this.facilityOutstandingsPositionField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public partial class RolloverNotification : AbstractContractNotification
    {

        /// <summary>
        /// Rollover notice. Its rollover member is at Order 0 of this class, so in the written
        /// message it follows facilityOutstandingsPosition from the base and comes before
        /// facilityIdentifier, facilitySummary and party.
        /// </summary>
        private Rollover rolloverField;

        private FacilityIdentifier facilityIdentifierField;

        private FacilitySummary facilitySummaryField;

        private Party[] partyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Rollover rollover
        {
            get
            {
                // Returns the stored Rollover; null writes no rollover element.
                return this.rolloverField;
            }
            set
            {
                this.rolloverField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public FacilityIdentifier facilityIdentifier
        {
            get
            {
                return this.facilityIdentifierField;
            }
            set
            {
                this.facilityIdentifierField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public FacilitySummary facilitySummary
        {
            get
            {
                return this.facilitySummaryField;
            }
            set
            {
                this.facilitySummaryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("party", Order = 3)]
        public Party[] party
        {
            get
            {
                return this.partyField;
            }
            set
            {
                this.partyField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public partial class PrepaymentNotification : AbstractContractNotification
    {

        /// <summary>
        /// Prepayment notice for one contract. contractIdentifier, contractSummary and contract are
        /// single values here, so a prepayment covering two contracts cannot be expressed in one
        /// message of this type. NonRecurringFeePaymentNotification keeps arrays for the same three
        /// members.
        /// </summary>
        private Prepayment prepaymentField;

        private FacilityIdentifier facilityIdentifierField;

        private FacilitySummary facilitySummaryField;

        /// <summary>
        /// Same element name as the array in FacilityRateChangeNotification, but at most one
        /// element is written here.
        /// </summary>
        private FacilityContractIdentifier contractIdentifierField;

        private LoanContractSummary contractSummaryField;

        private LoanContract contractField;

        private Party[] partyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public Prepayment prepayment
        {
            get
            {
                // Returns the stored prepayment, which the serializer writes under the element
                // name prepayment.
                return this.prepaymentField;
            }
            set
            {
                this.prepaymentField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public FacilityIdentifier facilityIdentifier
        {
            get
            {
                return this.facilityIdentifierField;
            }
            set
            {
                this.facilityIdentifierField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public FacilitySummary facilitySummary
        {
            get
            {
                return this.facilitySummaryField;
            }
            set
            {
                this.facilitySummaryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public FacilityContractIdentifier contractIdentifier
        {
            get
            {
                return this.contractIdentifierField;
            }
            set
            {
                this.contractIdentifierField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public LoanContractSummary contractSummary
        {
            get
            {
                // Returns the single summary; null writes no contractSummary element.
                return this.contractSummaryField;
            }
            set
            {
                this.contractSummaryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public LoanContract contract
        {
            get
            {
                // Returns the single contract reference; changes made through it show up in the
                // next serialized output.
                return this.contractField;
            }
            set
            {
                this.contractField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("party", Order = 6)]
        public Party[] party
        {
            get
            {
                return this.partyField;
            }
            set
            {
                this.partyField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public partial class NonRecurringFeePaymentNotification : AbstractContractNotification
    {

        /// <summary>
        /// Non-recurring fee payment notice. Item is typed NonRecurringFeePayment rather than an
        /// abstract event base, and each of its seven element names maps to a type assignable to
        /// it.
        /// </summary>
        private NonRecurringFeePayment itemField;

        private FacilityIdentifier facilityIdentifierField;

        private FacilitySummary facilitySummaryField;

        /// <summary>
        /// The contract members are arrays here, as in FacilityRateChangeNotification, so one fee
        /// payment can list several contracts.
        /// </summary>
        private FacilityContractIdentifier[] contractIdentifierField;

        private LoanContractSummary[] contractSummaryField;

        private LoanContract[] contractField;

        private Party[] partyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("amendmentFeePayment", typeof(AmendmentFeePayment), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("breakageFeePayment", typeof(BreakageFeePayment), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("facilityExtensionFeePayment", typeof(FacilityExtensionFeePayment), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("fundingFeePayment", typeof(FundingFeePayment), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("miscFeePayment", typeof(MiscFeePayment), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("upfrontFeePayment", typeof(UpfrontFeePayment), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("waiverFeePayment", typeof(WaiverFeePayment), Order = 0)]
        public NonRecurringFeePayment Item
        {
            get
            {
                // Returns the payment as NonRecurringFeePayment. The element name on input, such
                // as breakageFeePayment, decides which subtype is created.
                return this.itemField;
            }
            set
            {
                // A NonRecurringFeePayment whose runtime type is not one of the seven listed is
                // stored here but cannot be serialized.
                this.itemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public FacilityIdentifier facilityIdentifier
        {
            get
            {
                return this.facilityIdentifierField;
            }
            set
            {
                this.facilityIdentifierField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public FacilitySummary facilitySummary
        {
            get
            {
                return this.facilitySummaryField;
            }
            set
            {
                this.facilitySummaryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("contractIdentifier", Order = 3)]
        public FacilityContractIdentifier[] contractIdentifier
        {
            get
            {
                return this.contractIdentifierField;
            }
            set
            {
                this.contractIdentifierField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("contractSummary", Order = 4)]
        public LoanContractSummary[] contractSummary
        {
            get
            {
                return this.contractSummaryField;
            }
            set
            {
                this.contractSummaryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("contract", Order = 5)]
        public LoanContract[] contract
        {
            get
            {
                return this.contractField;
            }
            set
            {
                this.contractField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("party", Order = 6)]
        public Party[] party
        {
            get
            {
                return this.partyField;
            }
            set
            {
                this.partyField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public partial class LoanContractNotification : AbstractContractNotification
    {

        /// <summary>
        /// Contract event notice carrying one of seven loan contract events for a single contract.
        /// Several element names differ from their class names: adjustment maps to
        /// LoanContractAdjustment, baseRateSet to LoanContractBaseRateSet, interestPayment to
        /// LoanInterestPayment and maturityChange to LoanContractMaturityChange. Element names in
        /// the XML therefore cannot be read directly as class names.
        /// </summary>
        private AbstractLoanContractEvent itemField;

        private FacilityIdentifier facilityIdentifierField;

        private FacilitySummary facilitySummaryField;

        private FacilityContractIdentifier contractIdentifierField;

        private LoanContractSummary contractSummaryField;

        private LoanContract contractField;

        private Party[] partyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("adjustment", typeof(LoanContractAdjustment), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("baseRateSet", typeof(LoanContractBaseRateSet), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("borrowing", typeof(Borrowing), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("interestCapitalization", typeof(InterestCapitalization), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("interestPayment", typeof(LoanInterestPayment), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("maturityChange", typeof(LoanContractMaturityChange), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("repayment", typeof(Repayment), Order = 0)]
        public AbstractLoanContractEvent Item
        {
            get
            {
                // Returns the event as AbstractLoanContractEvent; callers test the runtime type to
                // learn which of the seven events it is.
                return this.itemField;
            }
            set
            {
                // On output the runtime type picks the element name, so a Repayment is written as
                // repayment and a LoanInterestPayment as interestPayment.
                this.itemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public FacilityIdentifier facilityIdentifier
        {
            get
            {
                return this.facilityIdentifierField;
            }
            set
            {
                this.facilityIdentifierField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public FacilitySummary facilitySummary
        {
            get
            {
                return this.facilitySummaryField;
            }
            set
            {
                this.facilitySummaryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public FacilityContractIdentifier contractIdentifier
        {
            get
            {
                // Single identifier, as in PrepaymentNotification, so this notice refers to one
                // contract.
                return this.contractIdentifierField;
            }
            set
            {
                this.contractIdentifierField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public LoanContractSummary contractSummary
        {
            get
            {
                return this.contractSummaryField;
            }
            set
            {
                this.contractSummaryField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public LoanContract contract
        {
            get
            {
                return this.contractField;
            }
            set
            {
                this.contractField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("party", Order = 6)]
        public Party[] party
        {
            get
            {
                return this.partyField;
            }
            set
            {
                // Stores the array reference as given. A caller that keeps and later changes that
                // array also changes this message.
                this.partyField = value;
            }
        }
    }
}
