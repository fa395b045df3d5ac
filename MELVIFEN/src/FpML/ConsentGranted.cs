/*
 * Records that an approval was granted, built from one field-backed property per possible element.
 * The approver and how the approval is identified come first, then a run of optional trade and
 * event slots, trade reference information, credit limit details, parties and accounts. Each
 * single-valued property left null is omitted from the XML, so which event the consent covers is
 * shown only by which slots are filled, and nothing in the class limits how many are set. The
 * Order values, zero through eighteen, fix the sequence both for writing and for reading back.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Diagnostics;

namespace FpML {
    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these accessors. Serializable means runtime
    /// serialization copies the private fields, so each field's type has to be serializable too.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    [Serializable()]
    public class ConsentGranted: ResponseMessage {
        /// <summary>
        /// type, approver and approvingPartyReference lead the element sequence at Orders 0 to 2
        /// and describe the approval itself rather than the trade.
        /// </summary>
        private ApprovalType typeField;
        
        private PersonId approverField;
        
        private PartyReference approvingPartyReferenceField;
        
        /// <summary>
        /// approvalId sits at Order 3; the refusal message has no such field, so the two classes'
        /// Order numbers diverge from here on.
        /// </summary>
        private ApprovalId approvalIdField;
        
        private PortfolioReferenceBase portfolioReferenceField;
        
        private TradePackage tradePackageField;
        
        private OriginatingEvent originatingEventField;
        
        private Trade tradeField;
        
        private TradeAmendmentContent amendmentField;
        
        /// <summary>
        /// increase and termination share the TradeNotionalChange type but live in separate
        /// properties, so, unlike a choice array, the property itself settles which element name is
        /// used.
        /// </summary>
        private TradeNotionalChange increaseField;
        
        private TerminatingEvent terminatingEventField;
        
        private TradeNotionalChange terminationField;
        
        private TradeNovationContent novationField;
        
        private Withdrawal withdrawalField;
        
        /// <summary>
        /// The fields from tradePackage through additionalEvent form the optional event slots at
        /// Orders 5 to 14; a null slot writes nothing and reads back as null.
        /// </summary>
        private AdditionalEvent additionalEventField;
        
        private TradeReferenceInformation tradeReferenceInformationField;
        
        /// <summary>
        /// Repeated without a wrapper element, so each entry becomes its own creditLimitInformation
        /// element at Order 16.
        /// </summary>
        private CreditLimitInformation[] creditLimitInformationField;
        
        private Party[] partyField;
        
        private Account[] accountField;

        /// <summary>
        /// Order must be set on every serialized member once it is used on any, so a property added
        /// here needs its own Order value that fits the sequence.
        /// </summary>
        [XmlElement(Order=0)]
        public ApprovalType type {
            get {
                return typeField;
            }
            set {
                typeField = value;
            }
        }
        
        [XmlElement(Order=1)]
        public PersonId approver {
            get {
                return approverField;
            }
            set {
                approverField = value;
            }
        }
        
        [XmlElement(Order=2)]
        public PartyReference approvingPartyReference {
            get {
                return approvingPartyReferenceField;
            }
            set {
                approvingPartyReferenceField = value;
            }
        }

        [XmlElement(Order=3)]
        public ApprovalId approvalId {
            get {
                return approvalIdField;
            }
            set {
                approvalIdField = value;
            }
        }

        [XmlElement(Order=4)]
        public PortfolioReferenceBase portfolioReference {
            get {
                return portfolioReferenceField;
            }
            set {
                portfolioReferenceField = value;
            }
        }
        
        [XmlElement(Order=5)]
        public TradePackage tradePackage {
            get {
                return tradePackageField;
            }
            set {
                tradePackageField = value;
            }
        }
        
        [XmlElement(Order=6)]
        public OriginatingEvent originatingEvent {
            get {
                return originatingEventField;
            }
            set {
                originatingEventField = value;
            }
        }
        
        [XmlElement(Order=7)]
        public Trade trade {
            get {
                return tradeField;
            }
            set {
                tradeField = value;
            }
        }
        
        [XmlElement(Order=8)]
        public TradeAmendmentContent amendment {
            get {
                return amendmentField;
            }
            set {
                amendmentField = value;
            }
        }
        
        [XmlElement(Order=9)]
        public TradeNotionalChange increase {
            get {
                return increaseField;
            }
            set {
                increaseField = value;
            }
        }
        
        [XmlElement(Order=10)]
        public TerminatingEvent terminatingEvent {
            get {
                return terminatingEventField;
            }
            set {
                terminatingEventField = value;
            }
        }
        
        [XmlElement(Order=11)]
        public TradeNotionalChange termination {
            get {
                return terminationField;
            }
            set {
                terminationField = value;
            }
        }
        
        [XmlElement(Order=12)]
        public TradeNovationContent novation {
            get {
                return novationField;
            }
            set {
                novationField = value;
            }
        }
        
        [XmlElement(Order=13)]
        public Withdrawal withdrawal {
            get {
                return withdrawalField;
            }
            set {
                withdrawalField = value;
            }
        }

        [XmlElement(Order=14)]
        public AdditionalEvent additionalEvent {
            get {
                return additionalEventField;
            }
            set {
                additionalEventField = value;
            }
        }

        [XmlElement(Order=15)]
        public TradeReferenceInformation tradeReferenceInformation {
            get {
                return tradeReferenceInformationField;
            }
            set {
                tradeReferenceInformationField = value;
            }
        }
        
        [XmlElement("creditLimitInformation", Order=16)]
        public CreditLimitInformation[] creditLimitInformation {
            get {
                return creditLimitInformationField;
            }
            set {
                creditLimitInformationField = value;
            }
        }
        
        /// <summary>
        /// party and account close the sequence at Orders 17 and 18, after the credit limit
        /// details.
        /// </summary>
        [XmlElement("party", Order=17)]
        public Party[] party {
            get {
                return partyField;
            }
            set {
                partyField = value;
            }
        }
        
        [XmlElement("account", Order=18)]
        public Account[] account {
            get {
                return accountField;
            }
            set {
                accountField = value;
            }
        }
    }
}
