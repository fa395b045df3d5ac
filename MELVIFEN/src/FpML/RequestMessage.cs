/*
 * Abstract base for request messages that adds a header and a validation list to Message and tells
 * XmlSerializer which subclasses may stand in for it. When a property or root is typed as
 * RequestMessage, the serializer writes the instance with an xsi:type naming its actual class.
 * When reading, it uses that name to pick the class to build, and the XmlInclude list is what
 * makes those classes known. Subclasses add their own elements after header and validation.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Diagnostics;

namespace FpML {
    // Any subclass missing from this list fails with an InvalidOperationException when serialized
    // through a RequestMessage-typed reference, and its xsi:type cannot be resolved when reading,
    // so each new request type needs an entry here. Because the class is abstract, deserialization
    // never creates a plain RequestMessage. Input typed this way must name one of the listed
    // classes through xsi:type.
    [XmlInclude(typeof(NonCorrectableRequestMessage))]
    [XmlInclude(typeof(LoanNotificationRetracted))]
    [XmlInclude(typeof(CreditEventNotificationRetracted))]
    [XmlInclude(typeof(TradeChangeAdviceRetracted))]
    [XmlInclude(typeof(RequestTradeReferenceInformationUpdateRetracted))]
    [XmlInclude(typeof(RequestExecutionRetracted))]
    [XmlInclude(typeof(RequestConsentRetracted))]
    [XmlInclude(typeof(RequestClearingRetracted))]
    [XmlInclude(typeof(RequestAllocationRetracted))]
    [XmlInclude(typeof(ExecutionRetracted))]
    [XmlInclude(typeof(ExecutionAdviceRetracted))]
    [XmlInclude(typeof(ConfirmationRetracted))]
    [XmlInclude(typeof(VerificationStatusNotification))]
    [XmlInclude(typeof(RequestRetransmission))]
    [XmlInclude(typeof(RequestEventStatus))]
    [XmlInclude(typeof(CorrectableRequestMessage))]
    [XmlInclude(typeof(AbstractServicingNotification))]
    [XmlInclude(typeof(AbstractFacilityNotification))]
    [XmlInclude(typeof(FacilityRateChangeNotification))]
    [XmlInclude(typeof(FacilityNotification))]
    [XmlInclude(typeof(AccruingPikPaymentNotification))]
    [XmlInclude(typeof(AccruingFeePaymentNotification))]
    [XmlInclude(typeof(AccruingFeeChangeNotification))]
    [XmlInclude(typeof(AbstractContractNotification))]
    [XmlInclude(typeof(RolloverNotification))]
    [XmlInclude(typeof(PrepaymentNotification))]
    [XmlInclude(typeof(NonRecurringFeePaymentNotification))]
    [XmlInclude(typeof(LoanContractNotification))]
    [XmlInclude(typeof(LoanBulkServicingNotification))]
    [XmlInclude(typeof(LcNotification))]
    [XmlInclude(typeof(AccrualOptionChangeNotification))]
    [XmlInclude(typeof(AbstractLoanStatement))]
    [XmlInclude(typeof(OutstandingContractsStatement))]
    [XmlInclude(typeof(FacilityStatement))]
    [XmlInclude(typeof(FacilityPositionStatement))]
    [XmlInclude(typeof(FacilityOutstandingsPositionStatement))]
    [XmlInclude(typeof(DealStatement))]
    [XmlInclude(typeof(AbstractLoanPartyProfileNotification))]
    [XmlInclude(typeof(LoanPartyTradingInstructionOverrideNotification))]
    [XmlInclude(typeof(LoanPartyProfileNotification))]
    [XmlInclude(typeof(LoanPartyEventInstructionOverrideNotification))]
    [XmlInclude(typeof(AbstractLoanTradingNotification))]
    [XmlInclude(typeof(LoanTransferSettlementNotification))]
    [XmlInclude(typeof(LoanTransferNotification))]
    [XmlInclude(typeof(LoanTradeTransferFeeOwedNotification))]
    [XmlInclude(typeof(LoanTradeSettlementTaskNotification))]
    [XmlInclude(typeof(LoanTradeNotification))]
    [XmlInclude(typeof(LoanTradeConfirmationNotification))]
    [XmlInclude(typeof(LoanAllocationTransferFeeOwedNotification))]
    [XmlInclude(typeof(LoanAllocationSettlementTaskNotification))]
    [XmlInclude(typeof(LoanAllocationSettlementDateFinalizationNotification))]
    [XmlInclude(typeof(LoanAllocationSettlementDateAvailabilityNotification))]
    [XmlInclude(typeof(LoanAllocationNotification))]
    [XmlInclude(typeof(LoanAllocationConfirmationNotification))]
    [XmlInclude(typeof(AbstractLoanTradePaymentNotification))]
    [XmlInclude(typeof(LoanTradeTransferFeeDueNotification))]
    [XmlInclude(typeof(AbstractLoanAllocationPaymentNotification))]
    [XmlInclude(typeof(LoanAllocationTransferFeeDueNotification))]
    [XmlInclude(typeof(LoanAllocationSettlementNotification))]
    [XmlInclude(typeof(CreditEventNotification))]
    [XmlInclude(typeof(RequestCollateralAllocation))]
    [XmlInclude(typeof(TradeChangeAdvice))]
    [XmlInclude(typeof(RequestTradeReferenceInformationUpdate))]
    [XmlInclude(typeof(RequestExecution))]
    [XmlInclude(typeof(RequestConsent))]
    [XmlInclude(typeof(RequestConfirmation))]
    [XmlInclude(typeof(RequestClearing))]
    [XmlInclude(typeof(RequestAllocation))]
    [XmlInclude(typeof(MaturityNotification))]
    [XmlInclude(typeof(ExecutionNotification))]
    [XmlInclude(typeof(ExecutionAdvice))]
    [XmlInclude(typeof(RequestClearingEligibility))]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    [Serializable()]
    public abstract class RequestMessage: Message {
        // The header at Order 0 comes before validation and before every element a subclass adds,
        // since XmlSerializer writes base class members ahead of derived ones.
        private RequestMessageHeader headerField;
        
        // Each Validation becomes a separate validation element after the header; null means none
        // are written, and a message read without any leaves this null rather than empty.
        private Validation[] validationField;

        // With no name given, the element is called header, in the confirmation namespace that
        // XmlType sets for this type.
        [XmlElement(Order=0)]
        public RequestMessageHeader header {
            get {
                return headerField;
            }
            set {
                headerField = value;
            }
        }
        
        [XmlElement("validation", Order=1)]
        public Validation[] validation {
            get {
                return validationField;
            }
            set {
                validationField = value;
            }
        }
    }
}
