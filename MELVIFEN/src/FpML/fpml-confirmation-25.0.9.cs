/*
 * Maps message documents to and from XML through XmlSerializer, using an abstract base chain and
 * concrete message classes. Document holds three root attributes. Message, an empty abstract type,
 * derives from it. ResponseMessage adds the common response header elements, and
 * LoanAcknowledgement repeats those same elements on its own branch under Message. The XmlInclude
 * lists on the abstract types register their descendants with the serializer, so it can write and
 * read an xsi:type for each concrete class. Element order comes from the Order values, with
 * base-class elements written before those of the derived class.
 */
namespace FpML
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    // Abstract root of the hierarchy, so it can never be deserialized directly; the XML must name
    // a concrete type through xsi:type. The XmlInclude list lets a serializer built for Document
    // resolve every registered descendant. A new message class has to be added to this list, or to
    // an included ancestor's list, to serialize through a Document reference. Its three members
    // are attributes rather than elements, so they carry no Order values.
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DataDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ValuationDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Message))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanAcknowledgement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanNotificationAcknowledgement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CollateralAllocationAccepted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EventRequestAcknowledgement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConsentRefused))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConsentGranted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfirmationStatus))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfirmationDisputed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfirmationAgreed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AllocationRefused))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AllocationApproved))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClearingEligibility))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EventStatusResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Acknowledgement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NonCorrectableRequestMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanNotificationRetracted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreditEventNotificationRetracted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TradeChangeAdviceRetracted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestTradeReferenceInformationUpdateRetracted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestExecutionRetracted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestConsentRetracted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestClearingRetracted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestAllocationRetracted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExecutionRetracted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExecutionAdviceRetracted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfirmationRetracted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VerificationStatusNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestRetransmission))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestEventStatus))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CorrectableRequestMessage))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotificationMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClearingStatus))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClearingRefused))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClearingConfirmed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApprovalStatusNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Exception))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanNotificationException))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public abstract class Document
    {
        
        // Backing store for the fpmlVersion attribute; it starts as null and is only written when
        // a caller or the deserializer assigns it.
        private string fpmlVersionField;
        
        // Backing store for expectedBuild; it keeps the schema's positiveInteger type as text, so
        // no numeric range is enforced in this class.
        private string expectedBuildField;
        
        // Backing store for actualBuild. Unlike the other two attributes, the constructor seeds it
        // with a preset value.
        private string actualBuildField;
        
        // The parameterless constructor is required by XmlSerializer, which calls it before it
        // assigns any values read from XML. Any attribute missing from the input therefore keeps
        // the state this constructor leaves behind.
        public Document()
        {
            // Seeding the field means a document read without an actualBuild attribute still
            // reports this preset text. Because the value is non-null, serializing any new
            // instance writes actualBuild="5" unless a caller sets the property to null, which
            // makes the serializer omit the attribute.
            actualBuildField = "5";
        }
        
        // Written as an XML attribute on the document element, not as a child element. A null
        // value leaves the attribute out of the output, and the setter stores any string
        // unchanged.
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string fpmlVersion
        {
            get
            {
                return fpmlVersionField;
            }
            set
            {
                fpmlVersionField = value;
            }
        }
        
        // The positiveInteger schema type is mapped onto a string, so values of any digit length
        // round-trip as text. Nothing here checks that the text is a positive number, so "0" or
        // "abc" are stored as given.
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string expectedBuild
        {
            get
            {
                return expectedBuildField;
            }
            set
            {
                expectedBuildField = value;
            }
        }
        
        // Same mapping as expectedBuild. A caller that assigns a value replaces the constructor's
        // preset, and assigning null removes the attribute from the serialized output.
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string actualBuild
        {
            get
            {
                return actualBuildField;
            }
            set
            {
                actualBuildField = value;
            }
        }
    }
    
    // Abstract layer with no members of its own; it adds only a type level between Document and
    // the message classes. It repeats its descendants' XmlInclude entries, so a serializer created
    // for Message, not just for Document, can resolve each registered subtype.
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanAcknowledgement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanNotificationAcknowledgement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CollateralAllocationAccepted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EventRequestAcknowledgement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConsentRefused))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConsentGranted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfirmationStatus))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfirmationDisputed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfirmationAgreed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AllocationRefused))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AllocationApproved))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClearingEligibility))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EventStatusResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Acknowledgement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NonCorrectableRequestMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanNotificationRetracted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreditEventNotificationRetracted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TradeChangeAdviceRetracted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestTradeReferenceInformationUpdateRetracted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestExecutionRetracted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestConsentRetracted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestClearingRetracted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestAllocationRetracted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExecutionRetracted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExecutionAdviceRetracted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfirmationRetracted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VerificationStatusNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestRetransmission))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RequestEventStatus))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CorrectableRequestMessage))]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NotificationMessage))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClearingStatus))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClearingRefused))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClearingConfirmed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApprovalStatusNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Exception))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanNotificationException))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public abstract class Message : Document
    {
    }

    /// <summary>
    /// Concrete class that derives from Message directly, not from ResponseMessage, so it cannot be
    /// held in a ResponseMessage reference. It declares its own copies of the same six header
    /// elements. Changes to ResponseMessage's members therefore do not reach this class and must be
    /// mirrored here by hand. The XmlInclude lets a serializer built for this type also read and
    /// write LoanNotificationAcknowledgement.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanNotificationAcknowledgement))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public class LoanAcknowledgement : Message
    {
        
        /// <summary>
        /// Backing store for the header element that is written first in this class's content.
        /// </summary>
        private ResponseMessageHeader headerField;
        
        /// <summary>
        /// Holds the repeated validation entries. Null and an empty array both produce no
        /// validation elements, so the two cases cannot be told apart after a round trip.
        /// </summary>
        private Validation[] validationField;
        
        /// <summary>
        /// Backing stores for two separate correlation elements of the same type, written in the
        /// order parent first, then own.
        /// </summary>
        private CorrelationId parentCorrelationIdField;
        
        private CorrelationId correlationIdField;
        
        /// <summary>
        /// Positive-integer sequence value kept as text. Like the Document attributes, it has no
        /// numeric check.
        /// </summary>
        private string sequenceNumberField;
        
        private OnBehalfOf onBehalfOfField;
        
        /// <summary>
        /// Keeps the echoed message as an untyped DOM node. Its content is not bound to any class
        /// here, so callers have to inspect it through the XmlElement API.
        /// </summary>
        private System.Xml.XmlElement originalMessageField;
        
        /// <summary>
        /// Parties and accounts referenced by the acknowledgement. Each array item becomes one
        /// sibling element, with no wrapper element around the set.
        /// </summary>
        private Party[] partyField;
        
        private Account[] accountField;

        /// <summary>
        /// Order values fix the child element sequence: header(0), validation(1),
        /// parentCorrelationId(2), correlationId(3), sequenceNumber(4), onBehalfOf(5),
        /// originalMessage(6), party(7), account(8). XmlSerializer requires every element member of
        /// a class to carry an Order once any of them does, so a new property needs its own value.
        /// Renumbering changes the output order and the order in which elements are matched on
        /// reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ResponseMessageHeader header
        {
            get
            {
                return headerField;
            }
            set
            {
                headerField = value;
            }
        }
        
        /// <summary>
        /// The element name is given explicitly, so each array item is written as a repeated
        /// validation element directly under the message, with no enclosing array element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("validation", Order=1)]
        public Validation[] validation
        {
            get
            {
                return validationField;
            }
            set
            {
                validationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CorrelationId parentCorrelationId
        {
            get
            {
                return parentCorrelationIdField;
            }
            set
            {
                parentCorrelationIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CorrelationId correlationId
        {
            get
            {
                return correlationIdField;
            }
            set
            {
                correlationIdField = value;
            }
        }
        
        /// <summary>
        /// Written as a child element rather than an attribute, unlike the positiveInteger
        /// attributes on Document. A null value omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=4)]
        public string sequenceNumber
        {
            get
            {
                return sequenceNumberField;
            }
            set
            {
                sequenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public OnBehalfOf onBehalfOf
        {
            get
            {
                return onBehalfOfField;
            }
            set
            {
                onBehalfOfField = value;
            }
        }
        
        /// <summary>
        /// Position 6 puts the echoed message after all the header fields and before the party and
        /// account lists, matching the slot that EventRequestAcknowledgement gives it after its
        /// inherited members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.Xml.XmlElement originalMessage
        {
            get
            {
                return originalMessageField;
            }
            set
            {
                originalMessageField = value;
            }
        }
        
        /// <summary>
        /// Array items are written as repeated party elements at position 7, after originalMessage.
        /// A null array writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("party", Order=7)]
        public Party[] party
        {
            get
            {
                return partyField;
            }
            set
            {
                partyField = value;
            }
        }
        
        /// <summary>
        /// Last element of this class. LoanNotificationAcknowledgement's own elements follow it in
        /// the output because base members are written first.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("account", Order=8)]
        public Account[] account
        {
            get
            {
                return accountField;
            }
            set
            {
                accountField = value;
            }
        }
    }

    /// <summary>
    /// Extends LoanAcknowledgement with three optional identifiers. Its Order numbering starts
    /// again at 0, but the serializer places these elements after the nine inherited ones. A full
    /// instance therefore writes header through account, then eventIdentifier, overrideIdentifier
    /// and taskIdentifier. No other type derives from it here, and it is registered through the
    /// XmlInclude lists above.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public class LoanNotificationAcknowledgement : LoanAcknowledgement
    {
        
        /// <summary>
        /// Backing stores for the three identifier elements; any of them may be null, and a null
        /// one is left out of the XML.
        /// </summary>
        private BusinessEventIdentifier eventIdentifierField;
        
        private OverrideIdentifier overrideIdentifierField;
        
        private TaskIdentifier taskIdentifierField;
        
        /// <summary>
        /// Order 0 here is relative to this class only. In the output it is the tenth child,
        /// immediately after the inherited account elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public BusinessEventIdentifier eventIdentifier
        {
            get
            {
                return eventIdentifierField;
            }
            set
            {
                eventIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public OverrideIdentifier overrideIdentifier
        {
            get
            {
                return overrideIdentifierField;
            }
            set
            {
                overrideIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TaskIdentifier taskIdentifier
        {
            get
            {
                return taskIdentifierField;
            }
            set
            {
                taskIdentifierField = value;
            }
        }
    }

    /// <summary>
    /// Abstract base for the response types listed in its XmlInclude attributes. It holds the six
    /// shared header elements that each of them inherits. A serializer needs xsi:type to pick the
    /// concrete class when reading through this type. Subclasses append their own elements after
    /// these six.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CollateralAllocationAccepted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EventRequestAcknowledgement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConsentRefused))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConsentGranted))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfirmationStatus))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfirmationDisputed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ConfirmationAgreed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AllocationRefused))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AllocationApproved))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClearingEligibility))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EventStatusResponse))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Acknowledgement))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public abstract class ResponseMessage : Message
    {
        
        /// <summary>
        /// Header element stored as a ResponseMessageHeader, which is the same type
        /// LoanAcknowledgement uses for its separate copy.
        /// </summary>
        private ResponseMessageHeader headerField;
        
        /// <summary>
        /// Repeated validation entries. A null array and an empty array serialize identically, as
        /// no elements.
        /// </summary>
        private Validation[] validationField;
        
        private CorrelationId parentCorrelationIdField;
        
        private CorrelationId correlationIdField;
        
        /// <summary>
        /// Sequence number kept as positiveInteger text, with no parsing or range check in the
        /// accessors.
        /// </summary>
        private string sequenceNumberField;
        
        private OnBehalfOf onBehalfOfField;

        /// <summary>
        /// Element order for this base is header(0), validation(1), parentCorrelationId(2),
        /// correlationId(3), sequenceNumber(4), onBehalfOf(5). Every subclass's elements are
        /// written after onBehalfOf, whatever Order values they use.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ResponseMessageHeader header
        {
            get
            {
                return headerField;
            }
            set
            {
                headerField = value;
            }
        }
        
        /// <summary>
        /// Explicit element name, so items appear as sibling validation elements rather than inside
        /// a wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("validation", Order=1)]
        public Validation[] validation
        {
            get
            {
                return validationField;
            }
            set
            {
                validationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CorrelationId parentCorrelationId
        {
            get
            {
                return parentCorrelationIdField;
            }
            set
            {
                parentCorrelationIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CorrelationId correlationId
        {
            get
            {
                return correlationIdField;
            }
            set
            {
                correlationIdField = value;
            }
        }
        
        /// <summary>
        /// The Order value gives it the fifth slot, between correlationId and onBehalfOf. Readers
        /// matching by sequence depend on that position.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=4)]
        public string sequenceNumber
        {
            get
            {
                return sequenceNumberField;
            }
            set
            {
                sequenceNumberField = value;
            }
        }
        
        /// <summary>
        /// Last of the shared response elements. Anything declared by a subclass follows it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public OnBehalfOf onBehalfOf
        {
            get
            {
                return onBehalfOfField;
            }
            set
            {
                onBehalfOfField = value;
            }
        }
    }
    
    /// <summary>
    /// Concrete response with no members of its own. Its XML content is exactly the six inherited
    /// ResponseMessage elements. It exists as a distinct type so it can be instantiated and named
    /// through xsi:type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public class CollateralAllocationAccepted : ResponseMessage
    {
    }
    
    /// <summary>
    /// Concrete response that appends four elements to the inherited six, giving header,
    /// validation, parentCorrelationId, correlationId, sequenceNumber, onBehalfOf, originalMessage,
    /// tradeReferenceInformation, party, account. It has the same element names in the same order
    /// as LoanAcknowledgement, except that tradeReferenceInformation sits between originalMessage
    /// and party.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public class EventRequestAcknowledgement : ResponseMessage
    {
        
        /// <summary>
        /// Untyped copy of the echoed message, held as a raw DOM element and not mapped to any
        /// class.
        /// </summary>
        private System.Xml.XmlElement originalMessageField;
        
        /// <summary>
        /// Backing store for the trade reference element, the one member this class has and
        /// LoanAcknowledgement lacks.
        /// </summary>
        private TradeReferenceInformation tradeReferenceInformationField;
        
        private Party[] partyField;
        
        private Account[] accountField;

        /// <summary>
        /// Order 0 here still places originalMessage seventh overall, after the six inherited
        /// ResponseMessage elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.Xml.XmlElement originalMessage
        {
            get
            {
                return originalMessageField;
            }
            set
            {
                originalMessageField = value;
            }
        }
        
        /// <summary>
        /// Optional trade reference written between originalMessage and the party list. When it is
        /// null the element is omitted and party follows originalMessage directly.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TradeReferenceInformation tradeReferenceInformation
        {
            get
            {
                return tradeReferenceInformationField;
            }
            set
            {
                tradeReferenceInformationField = value;
            }
        }
        
        /// <summary>
        /// Each Party item is written as a separate party element. Null or empty produces none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("party", Order=2)]
        public Party[] party
        {
            get
            {
                return partyField;
            }
            set
            {
                partyField = value;
            }
        }
        
        /// <summary>
        /// Final element of this type. Account items are written as repeated account elements after
        /// all party elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("account", Order=3)]
        public Account[] account
        {
            get
            {
                return accountField;
            }
            set
            {
                accountField = value;
            }
        }
    }
}
