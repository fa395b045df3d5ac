/*
 * Records that an approval was refused, with the same layout as the granted message except that it
 * has no approval identifier and ends with reason elements. Approval details come first, then the
 * optional trade and event slots, trade reference information, credit limit details, parties,
 * accounts and reasons. Every single-valued property left null drops out of the XML, and no code
 * here checks that exactly one event slot is filled or that a reason is supplied. Order values run
 * from zero to eighteen with none skipped.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Diagnostics;

namespace FpML {
    /// <summary>
    /// XmlType places the type in the FpML confirmation namespace, which the members' elements
    /// share because none of their attributes names another.
    /// </summary>
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    [Serializable()]
    public class ConsentRefused: ResponseMessage {
        /// <summary>
        /// type, approver and approvingPartyReference keep Orders 0 to 2 as in the granted message,
        /// but with no approvalId the portfolio reference moves up to Order 3.
        /// </summary>
        private ApprovalType typeField;
        
        private PersonId approverField;
        
        private PartyReference approvingPartyReferenceField;
        
        /// <summary>
        /// portfolioReference is typed as a base class, so a derived instance serializes only if
        /// that derived type is made known to the serializer elsewhere.
        /// </summary>
        private PortfolioReferenceBase portfolioReferenceField;
        
        private TradePackage tradePackageField;
        
        /// <summary>
        /// The slots from tradePackage through additionalEvent sit at Orders 4 to 13, one lower
        /// than in the granted message; a null slot writes nothing.
        /// </summary>
        private OriginatingEvent originatingEventField;
        
        private Trade tradeField;
        
        private TradeAmendmentContent amendmentField;
        
        /// <summary>
        /// Like increase, termination below also holds a TradeNotionalChange; the separate
        /// properties keep the two apart, so no choice identifier is needed.
        /// </summary>
        private TradeNotionalChange increaseField;
        
        private TerminatingEvent terminatingEventField;
        
        private TradeNotionalChange terminationField;
        
        private TradeNovationContent novationField;
        
        private Withdrawal withdrawalField;
        
        private AdditionalEvent additionalEventField;
        
        private TradeReferenceInformation tradeReferenceInformationField;
        
        /// <summary>
        /// Each entry is its own creditLimitInformation element at Order 15; a null array writes no
        /// element, and reading none leaves it null.
        /// </summary>
        private CreditLimitInformation[] creditLimitInformationField;
        
        private Party[] partyField;
        
        private Account[] accountField;
        
        /// <summary>
        /// Reasons are last at Order 18, so a reader must meet them after every party and account
        /// element.
        /// </summary>
        private Reason[] reasonField;

        /// <summary>
        /// Once Order appears on one member it is required on every serialized member, so a new
        /// property needs an Order that places it in sequence without clashing.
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
        public PortfolioReferenceBase portfolioReference {
            get {
                return portfolioReferenceField;
            }
            set {
                portfolioReferenceField = value;
            }
        }
        
        [XmlElement(Order=4)]
        public TradePackage tradePackage {
            get {
                return tradePackageField;
            }
            set {
                tradePackageField = value;
            }
        }
        
        [XmlElement(Order=5)]
        public OriginatingEvent originatingEvent {
            get {
                return originatingEventField;
            }
            set {
                originatingEventField = value;
            }
        }
        
        [XmlElement(Order=6)]
        public Trade trade {
            get {
                return tradeField;
            }
            set {
                tradeField = value;
            }
        }
        
        [XmlElement(Order=7)]
        public TradeAmendmentContent amendment {
            get {
                return amendmentField;
            }
            set {
                amendmentField = value;
            }
        }
        
        [XmlElement(Order=8)]
        public TradeNotionalChange increase {
            get {
                return increaseField;
            }
            set {
                increaseField = value;
            }
        }
        
        [XmlElement(Order=9)]
        public TerminatingEvent terminatingEvent {
            get {
                return terminatingEventField;
            }
            set {
                terminatingEventField = value;
            }
        }
        
        [XmlElement(Order=10)]
        public TradeNotionalChange termination {
            get {
                return terminationField;
            }
            set {
                terminationField = value;
            }
        }
        
        [XmlElement(Order=11)]
        public TradeNovationContent novation {
            get {
                return novationField;
            }
            set {
                novationField = value;
            }
        }
        
        [XmlElement(Order=12)]
        public Withdrawal withdrawal {
            get {
                return withdrawalField;
            }
            set {
                withdrawalField = value;
            }
        }

        [XmlElement(Order=13)]
        public AdditionalEvent additionalEvent {
            get {
                return additionalEventField;
            }
            set {
                additionalEventField = value;
            }
        }

        [XmlElement(Order=14)]
        public TradeReferenceInformation tradeReferenceInformation {
            get {
                return tradeReferenceInformationField;
            }
            set {
                tradeReferenceInformationField = value;
            }
        }
        
        [XmlElement("creditLimitInformation", Order=15)]
        public CreditLimitInformation[] creditLimitInformation {
            get {
                return creditLimitInformationField;
            }
            set {
                creditLimitInformationField = value;
            }
        }

        [XmlElement("party", Order=16)]
        public Party[] party {
            get {
                return partyField;
            }
            set {
                partyField = value;
            }
        }
        
        [XmlElement("account", Order=17)]
        public Account[] account {
            get {
                return accountField;
            }
            set {
                accountField = value;
            }
        }

        [XmlElement("reason", Order=18)]
        public Reason[] reason {
            get {
                return reasonField;
            }
            set {
                reasonField = value;
            }
        }
    }
}
