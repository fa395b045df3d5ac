/*
 * Defines XML-serializable message classes in the FpML confirmation namespace: loan trade and loan
 * allocation notifications, two abstract payment bases, a credit event notification and a
 * collateral allocation request. Each class is a plain property bag. Private fields back public
 * get/set pairs that hold no logic. XmlSerializer drives the data flow, using each XmlElement
 * Order value to fix the element sequence when writing and to place elements when reading. Every
 * concrete loan class ends with a flat list of party elements, and the two abstract payment bases
 * add a payment list that is written before the derived class's own elements. One settlement class
 * uses a choice identifier to pick among four element names within one mixed list.
 */
namespace FpML {
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class LoanTransferNotification : AbstractLoanTradingNotification {
        
        /// <summary>
        /// Backing store for transferEvent. It stays null until a caller sets it or the reader
        /// finds the element. With the default XmlElement settings, a null value is left out of the
        /// output rather than written as an empty element.
        /// </summary>
        private LoanTradeEvent transferEventField;
        
        private LoanTransfer transferField;
        
        private FacilityIdentifier facilityIdentifierField;
        
        private FacilitySummary facilitySummaryField;
        
        private Party[] partyField;
        
        /// <summary>
        /// Order=0 makes this the first of this class's own child elements. Once any member of a
        /// class carries an Order, XmlSerializer requires every element member of that class to
        /// carry one. A member added here therefore needs its own Order, and the later values may
        /// have to shift.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LoanTradeEvent transferEvent {
            get {
                // Returns the stored reference as is. No copy or default object is created, so
                // callers must handle null when the element was absent.
                return this.transferEventField;
            }
            set {
                // Stores whatever is passed, including null, with no checks. Any rules about which
                // elements must be present are not enforced by this class.
                this.transferEventField = value;
            }
        }

        /// <summary>
        /// No name is given, so the element name defaults to the property name, transfer. Renaming
        /// the property therefore renames the XML element and breaks reading of existing documents.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LoanTransfer transfer {
            get {
                return this.transferField;
            }
            set {
                this.transferField = value;
            }
        }

        /// <summary>
        /// A single facility identifier, written after transfer. In this class the facility
        /// elements are scalars, unlike the array forms in the task and fee-due classes below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FacilityIdentifier facilityIdentifier {
            get {
                return this.facilityIdentifierField;
            }
            set {
                this.facilityIdentifierField = value;
            }
        }

        /// <summary>
        /// Order=3 places facilitySummary between facilityIdentifier and party. Reading depends on
        /// this sequence matching the incoming XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FacilitySummary facilitySummary {
            get {
                return this.facilitySummaryField;
            }
            set {
                this.facilitySummaryField = value;
            }
        }

        /// <summary>
        /// Because XmlElement sits on an array, each Party is written as its own sibling party
        /// element with no wrapping element around the list. A null array writes no party elements
        /// at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("party", Order=4)]
        public Party[] party {
            get {
                // Hands back the array object itself. A caller that replaces entries in the
                // returned array changes this notification's contents directly.
                return this.partyField;
            }
            set {
                // Keeps the caller's array reference rather than a copy, so later changes the
                // caller makes to that array show up when this object is serialized.
                this.partyField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class LoanTradeTransferFeeOwedNotification : AbstractLoanTradingNotification {
        
        /// <summary>
        /// Holds a single fee-owed event. The message pairs it with a trade summary rather than a
        /// full trade.
        /// </summary>
        private LoanTradeTransferFeeOwedEvent feeOwedField;
        
        /// <summary>
        /// A LoanTradeSummary, not a full LoanTrade, is carried here. The full trade element
        /// appears only in LoanTradeNotification below.
        /// </summary>
        private LoanTradeSummary tradeSummaryField;
        
        private FacilityIdentifier facilityIdentifierField;
        
        private FacilitySummary facilitySummaryField;
        
        private Party[] partyField;
        
        /// <summary>
        /// The event element comes first. Reading the elements in another order than 0 to 4 would
        /// not match this layout.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LoanTradeTransferFeeOwedEvent feeOwed {
            get {
                return this.feeOwedField;
            }
            set {
                this.feeOwedField = value;
            }
        }

        /// <summary>
        /// Order=1 puts tradeSummary right after feeOwed, and the facility elements follow it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LoanTradeSummary tradeSummary {
            get {
                return this.tradeSummaryField;
            }
            set {
                this.tradeSummaryField = value;
            }
        }

        /// <summary>
        /// Same facility identifier slot as in the other single-event classes, here at Order=2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FacilityIdentifier facilityIdentifier {
            get {
                return this.facilityIdentifierField;
            }
            set {
                this.facilityIdentifierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FacilitySummary facilitySummary {
            get {
                return this.facilitySummaryField;
            }
            set {
                this.facilitySummaryField = value;
            }
        }

        /// <summary>
        /// The flat party list closes the message. Null or an empty array both produce no party
        /// elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("party", Order=4)]
        public Party[] party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class LoanTradeSettlementTaskNotification : AbstractLoanTradingNotification {
        
        /// <summary>
        /// Every member of this class is an array, so one message can carry several tasks,
        /// summaries and facilities. Nothing in this code ties the nth task to the nth summary. Any
        /// pairing must come from the contents of the elements themselves.
        /// </summary>
        private LoanTradeSettlementTask[] taskField;
        
        private LoanTradeSummary[] tradeSummaryField;
        
        private FacilityIdentifier[] facilityIdentifierField;
        
        private FacilitySummary[] facilitySummaryField;
        
        private Party[] partyField;
        
        /// <summary>
        /// The explicit name task equals the property name. It still makes the element name
        /// independent of any later renaming of the property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("task", Order=0)]
        public LoanTradeSettlementTask[] task {
            get {
                return this.taskField;
            }
            set {
                this.taskField = value;
            }
        }

        /// <summary>
        /// Repeated tradeSummary elements are written as siblings after all task elements, because
        /// Order groups elements by member, not by pairing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("tradeSummary", Order=1)]
        public LoanTradeSummary[] tradeSummary {
            get {
                return this.tradeSummaryField;
            }
            set {
                this.tradeSummaryField = value;
            }
        }

        /// <summary>
        /// Holds multiple facility identifiers, unlike the single value in
        /// LoanTransferNotification. Code that moves data between the two shapes must wrap or
        /// unwrap the arrays.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("facilityIdentifier", Order=2)]
        public FacilityIdentifier[] facilityIdentifier {
            get {
                return this.facilityIdentifierField;
            }
            set {
                this.facilityIdentifierField = value;
            }
        }

        /// <summary>
        /// All facilitySummary elements follow all facilityIdentifier elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("facilitySummary", Order=3)]
        public FacilitySummary[] facilitySummary {
            get {
                return this.facilitySummaryField;
            }
            set {
                this.facilitySummaryField = value;
            }
        }

        /// <summary>
        /// The party list is again last, at Order=4, as in the other trade-level classes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("party", Order=4)]
        public Party[] party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class LoanTradeNotification : AbstractLoanTradingNotification {
        
        /// <summary>
        /// Holds the event that the trade in the next field belongs to. It uses the same
        /// LoanTradeEvent type as transferEvent above.
        /// </summary>
        private LoanTradeEvent tradeEventField;
        
        /// <summary>
        /// Holds the full LoanTrade rather than a summary. This is the one class here that embeds
        /// the complete trade.
        /// </summary>
        private LoanTrade tradeField;
        
        private FacilityIdentifier facilityIdentifierField;
        
        private FacilitySummary facilitySummaryField;
        
        private Party[] partyField;
        
        /// <summary>
        /// tradeEvent is written first, then trade. Swapping the Order values would change the
        /// element sequence that readers expect.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LoanTradeEvent tradeEvent {
            get {
                return this.tradeEventField;
            }
            set {
                this.tradeEventField = value;
            }
        }

        /// <summary>
        /// The element name defaults to trade.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LoanTrade trade {
            get {
                return this.tradeField;
            }
            set {
                this.tradeField = value;
            }
        }

        /// <summary>
        /// Facility identifier after the trade, at Order=2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FacilityIdentifier facilityIdentifier {
            get {
                return this.facilityIdentifierField;
            }
            set {
                this.facilityIdentifierField = value;
            }
        }

        /// <summary>
        /// Single facility summary, at Order=3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FacilitySummary facilitySummary {
            get {
                return this.facilitySummaryField;
            }
            set {
                this.facilitySummaryField = value;
            }
        }

        /// <summary>
        /// Order=4 keeps party after the facility elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("party", Order=4)]
        public Party[] party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class LoanTradeConfirmationNotification : AbstractLoanTradingNotification {
        
        /// <summary>
        /// Typed LoanTradeEvent like tradeEvent, but written under the element name confirmation.
        /// The element name, not the type, tells a confirmation apart in the XML.
        /// </summary>
        private LoanTradeEvent confirmationField;
        
        /// <summary>
        /// A summary only. The confirmation refers to the trade without carrying it in full.
        /// </summary>
        private LoanTradeSummary tradeSummaryField;
        
        private FacilityIdentifier facilityIdentifierField;
        
        private FacilitySummary facilitySummaryField;
        
        private Party[] partyField;
        
        /// <summary>
        /// The name confirmation comes from the property. Renaming the property would silently
        /// change the element name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LoanTradeEvent confirmation {
            get {
                return this.confirmationField;
            }
            set {
                this.confirmationField = value;
            }
        }

        /// <summary>
        /// tradeSummary follows the confirmation event, at Order=1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LoanTradeSummary tradeSummary {
            get {
                return this.tradeSummaryField;
            }
            set {
                this.tradeSummaryField = value;
            }
        }

        /// <summary>
        /// Facility identifier at Order=2, matching the other trade-level notifications.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FacilityIdentifier facilityIdentifier {
            get {
                return this.facilityIdentifierField;
            }
            set {
                this.facilityIdentifierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FacilitySummary facilitySummary {
            get {
                return this.facilitySummaryField;
            }
            set {
                this.facilitySummaryField = value;
            }
        }

        /// <summary>
        /// Trailing party list. Null writes no party elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("party", Order=4)]
        public Party[] party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class LoanAllocationTransferFeeOwedNotification : AbstractLoanTradingNotification {
        
        /// <summary>
        /// An array of allocation-level fee-owed events. The allocation classes insert allocationId
        /// at Order=1, which pushes every later element one place down, so party ends at Order=5
        /// instead of 4.
        /// </summary>
        private LoanAllocationTransferFeeOwedEvent[] feeOwedField;
        
        /// <summary>
        /// Allocation identifiers for the allocations the fee events concern. There may be zero or
        /// many, and no index link to feeOwed is enforced.
        /// </summary>
        private LoanAllocationIdentifier[] allocationIdField;
        
        private LoanTradeSummary[] tradeSummaryField;
        
        private FacilityIdentifier[] facilityIdentifierField;
        
        private FacilitySummary[] facilitySummaryField;
        
        private Party[] partyField;
        
        /// <summary>
        /// Each event is written as a separate feeOwed element, all before any allocationId
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("feeOwed", Order=0)]
        public LoanAllocationTransferFeeOwedEvent[] feeOwed {
            get {
                return this.feeOwedField;
            }
            set {
                this.feeOwedField = value;
            }
        }

        /// <summary>
        /// The name allocationId is shared by several allocation classes here.
        /// LoanAllocationConfirmationNotification uses allocationIdentifier instead.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("allocationId", Order=1)]
        public LoanAllocationIdentifier[] allocationId {
            get {
                return this.allocationIdField;
            }
            set {
                this.allocationIdField = value;
            }
        }

        /// <summary>
        /// An array of trade summaries, unlike the single summary in the trade-level fee-owed
        /// class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("tradeSummary", Order=2)]
        public LoanTradeSummary[] tradeSummary {
            get {
                return this.tradeSummaryField;
            }
            set {
                this.tradeSummaryField = value;
            }
        }

        /// <summary>
        /// Facility identifiers moved to Order=3 by the inserted allocationId element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("facilityIdentifier", Order=3)]
        public FacilityIdentifier[] facilityIdentifier {
            get {
                return this.facilityIdentifierField;
            }
            set {
                this.facilityIdentifierField = value;
            }
        }

        /// <summary>
        /// Facility summaries at Order=4.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("facilitySummary", Order=4)]
        public FacilitySummary[] facilitySummary {
            get {
                return this.facilitySummaryField;
            }
            set {
                this.facilitySummaryField = value;
            }
        }

        /// <summary>
        /// The party list sits at Order=5 in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("party", Order=5)]
        public Party[] party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class LoanAllocationSettlementTaskNotification : AbstractLoanTradingNotification {
        
        /// <summary>
        /// Allocation-level settlement tasks, held as an array like the trade-level task class. The
        /// extra allocationId list sits between the tasks and the summaries.
        /// </summary>
        private LoanAllocationSettlementTask[] taskField;
        
        /// <summary>
        /// Identifies the allocations that the tasks relate to. This class does not check the count
        /// against the task count.
        /// </summary>
        private LoanAllocationIdentifier[] allocationIdField;
        
        private LoanTradeSummary[] tradeSummaryField;
        
        private FacilityIdentifier[] facilityIdentifierField;
        
        private FacilitySummary[] facilitySummaryField;
        
        private Party[] partyField;
        
        /// <summary>
        /// The task elements come first, each as its own task element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("task", Order=0)]
        public LoanAllocationSettlementTask[] task {
            get {
                return this.taskField;
            }
            set {
                this.taskField = value;
            }
        }

        /// <summary>
        /// All allocationId elements follow all task elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("allocationId", Order=1)]
        public LoanAllocationIdentifier[] allocationId {
            get {
                return this.allocationIdField;
            }
            set {
                this.allocationIdField = value;
            }
        }

        /// <summary>
        /// Trade summaries at Order=2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("tradeSummary", Order=2)]
        public LoanTradeSummary[] tradeSummary {
            get {
                return this.tradeSummaryField;
            }
            set {
                this.tradeSummaryField = value;
            }
        }

        /// <summary>
        /// Facility identifiers at Order=3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("facilityIdentifier", Order=3)]
        public FacilityIdentifier[] facilityIdentifier {
            get {
                return this.facilityIdentifierField;
            }
            set {
                this.facilityIdentifierField = value;
            }
        }

        /// <summary>
        /// Facility summaries at Order=4.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("facilitySummary", Order=4)]
        public FacilitySummary[] facilitySummary {
            get {
                return this.facilitySummaryField;
            }
            set {
                this.facilitySummaryField = value;
            }
        }

        /// <summary>
        /// The party list at Order=5 closes this message.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("party", Order=5)]
        public Party[] party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class LoanAllocationSettlementDateFinalizationNotification : AbstractLoanTradingNotification {
        
        /// <summary>
        /// Settlement date finalization events, held as an array so one message can finalize dates
        /// for several allocations.
        /// </summary>
        private LoanSettlementDateFinalizationEvent[] settlementDateFinalizationField;
        
        /// <summary>
        /// Allocation identifiers for the finalized dates. As elsewhere, any link to the events
        /// comes from the element contents, not from array position.
        /// </summary>
        private LoanAllocationIdentifier[] allocationIdField;
        
        private LoanTradeSummary[] tradeSummaryField;
        
        private FacilityIdentifier[] facilityIdentifierField;
        
        private FacilitySummary[] facilitySummaryField;
        
        private Party[] partyField;
        
        /// <summary>
        /// Each event is written as a settlementDateFinalization element, first in the sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("settlementDateFinalization", Order=0)]
        public LoanSettlementDateFinalizationEvent[] settlementDateFinalization {
            get {
                return this.settlementDateFinalizationField;
            }
            set {
                this.settlementDateFinalizationField = value;
            }
        }

        /// <summary>
        /// allocationId elements follow the events.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("allocationId", Order=1)]
        public LoanAllocationIdentifier[] allocationId {
            get {
                return this.allocationIdField;
            }
            set {
                this.allocationIdField = value;
            }
        }

        /// <summary>
        /// Trade summaries at Order=2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("tradeSummary", Order=2)]
        public LoanTradeSummary[] tradeSummary {
            get {
                return this.tradeSummaryField;
            }
            set {
                this.tradeSummaryField = value;
            }
        }

        /// <summary>
        /// Facility identifiers at Order=3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("facilityIdentifier", Order=3)]
        public FacilityIdentifier[] facilityIdentifier {
            get {
                return this.facilityIdentifierField;
            }
            set {
                this.facilityIdentifierField = value;
            }
        }

        /// <summary>
        /// Facility summaries at Order=4.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("facilitySummary", Order=4)]
        public FacilitySummary[] facilitySummary {
            get {
                return this.facilitySummaryField;
            }
            set {
                this.facilitySummaryField = value;
            }
        }

        /// <summary>
        /// Party elements come last, at Order=5.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("party", Order=5)]
        public Party[] party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class LoanAllocationSettlementDateAvailabilityNotification : AbstractLoanTradingNotification {
        
        /// <summary>
        /// Settlement date availability events. The layout mirrors the finalization class, and only
        /// the event type and element name differ.
        /// </summary>
        private LoanSettlementDateAvailabilityEvent[] settlementDateAvailabilityField;
        
        /// <summary>
        /// Allocation identifiers follow the availability events in the output.
        /// </summary>
        private LoanAllocationIdentifier[] allocationIdField;
        
        private LoanTradeSummary[] tradeSummaryField;
        
        private FacilityIdentifier[] facilityIdentifierField;
        
        private FacilitySummary[] facilitySummaryField;
        
        private Party[] partyField;
        
        /// <summary>
        /// The element name settlementDateAvailability is written once per array entry.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("settlementDateAvailability", Order=0)]
        public LoanSettlementDateAvailabilityEvent[] settlementDateAvailability {
            get {
                return this.settlementDateAvailabilityField;
            }
            set {
                this.settlementDateAvailabilityField = value;
            }
        }

        /// <summary>
        /// allocationId at Order=1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("allocationId", Order=1)]
        public LoanAllocationIdentifier[] allocationId {
            get {
                return this.allocationIdField;
            }
            set {
                this.allocationIdField = value;
            }
        }

        /// <summary>
        /// Trade summaries at Order=2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("tradeSummary", Order=2)]
        public LoanTradeSummary[] tradeSummary {
            get {
                return this.tradeSummaryField;
            }
            set {
                this.tradeSummaryField = value;
            }
        }

        /// <summary>
        /// Facility identifiers at Order=3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("facilityIdentifier", Order=3)]
        public FacilityIdentifier[] facilityIdentifier {
            get {
                return this.facilityIdentifierField;
            }
            set {
                this.facilityIdentifierField = value;
            }
        }

        /// <summary>
        /// Facility summaries at Order=4.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("facilitySummary", Order=4)]
        public FacilitySummary[] facilitySummary {
            get {
                return this.facilitySummaryField;
            }
            set {
                this.facilitySummaryField = value;
            }
        }

        /// <summary>
        /// Trailing party list at Order=5.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("party", Order=5)]
        public Party[] party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class LoanAllocationNotification : AbstractLoanTradingNotification {
        
        /// <summary>
        /// A single allocation event paired with an array of allocations. This mixes the scalar
        /// style of the trade-level classes with a repeated list.
        /// </summary>
        private LoanAllocationEvent allocationEventField;
        
        /// <summary>
        /// Holds the allocations themselves rather than only their identifiers. Every other
        /// allocation class here carries identifiers only.
        /// </summary>
        private LoanAllocation[] allocationField;
        
        /// <summary>
        /// A single trade summary, unlike the summary arrays in the allocation task and fee
        /// classes.
        /// </summary>
        private LoanTradeSummary tradeSummaryField;
        
        private FacilityIdentifier facilityIdentifierField;
        
        private FacilitySummary facilitySummaryField;
        
        private Party[] partyField;
        
        /// <summary>
        /// The event element is first, so readers see it before any allocation element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LoanAllocationEvent allocationEvent {
            get {
                return this.allocationEventField;
            }
            set {
                this.allocationEventField = value;
            }
        }

        /// <summary>
        /// Each LoanAllocation becomes its own allocation element, all at Order=1 between the event
        /// and the summary.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("allocation", Order=1)]
        public LoanAllocation[] allocation {
            get {
                return this.allocationField;
            }
            set {
                this.allocationField = value;
            }
        }

        /// <summary>
        /// The single trade summary at Order=2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LoanTradeSummary tradeSummary {
            get {
                return this.tradeSummaryField;
            }
            set {
                this.tradeSummaryField = value;
            }
        }

        /// <summary>
        /// The single facility identifier at Order=3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FacilityIdentifier facilityIdentifier {
            get {
                return this.facilityIdentifierField;
            }
            set {
                this.facilityIdentifierField = value;
            }
        }

        /// <summary>
        /// The single facility summary at Order=4.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public FacilitySummary facilitySummary {
            get {
                return this.facilitySummaryField;
            }
            set {
                this.facilitySummaryField = value;
            }
        }

        /// <summary>
        /// Order=5 puts party after the facility summary.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("party", Order=5)]
        public Party[] party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class LoanAllocationConfirmationNotification : AbstractLoanTradingNotification {
        
        /// <summary>
        /// Typed LoanAllocationEvent like allocationEvent above, but written as confirmation. The
        /// element name carries the meaning.
        /// </summary>
        private LoanAllocationEvent confirmationField;
        
        /// <summary>
        /// The field and element are named allocationIdentifier, not allocationId as in the other
        /// allocation classes. Code that copies identifiers between these classes must map the two
        /// names.
        /// </summary>
        private LoanAllocationIdentifier[] allocationIdentifierField;
        
        private LoanTradeSummary tradeSummaryField;
        
        private FacilityIdentifier facilityIdentifierField;
        
        private FacilitySummary facilitySummaryField;
        
        private Party[] partyField;
        
        /// <summary>
        /// The confirmation event comes first.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LoanAllocationEvent confirmation {
            get {
                return this.confirmationField;
            }
            set {
                this.confirmationField = value;
            }
        }

        /// <summary>
        /// The explicit name keeps the element as allocationIdentifier. Changing it to match the
        /// other classes would alter the XML this class reads and writes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("allocationIdentifier", Order=1)]
        public LoanAllocationIdentifier[] allocationIdentifier {
            get {
                return this.allocationIdentifierField;
            }
            set {
                this.allocationIdentifierField = value;
            }
        }

        /// <summary>
        /// A single trade summary at Order=2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LoanTradeSummary tradeSummary {
            get {
                return this.tradeSummaryField;
            }
            set {
                this.tradeSummaryField = value;
            }
        }

        /// <summary>
        /// A single facility identifier at Order=3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FacilityIdentifier facilityIdentifier {
            get {
                return this.facilityIdentifierField;
            }
            set {
                this.facilityIdentifierField = value;
            }
        }

        /// <summary>
        /// A single facility summary at Order=4.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public FacilitySummary facilitySummary {
            get {
                return this.facilitySummaryField;
            }
            set {
                this.facilitySummaryField = value;
            }
        }

        /// <summary>
        /// The party list at Order=5.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("party", Order=5)]
        public Party[] party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanTradeTransferFeeDueNotification))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public abstract partial class AbstractLoanTradePaymentNotification : AbstractLoanTradingNotification {
        
        /// <summary>
        /// Payment list shared by every trade-level payment notification. XmlInclude on this base
        /// lets XmlSerializer accept LoanTradeTransferFeeDueNotification where this abstract type
        /// is declared, marking the concrete type with xsi:type.
        /// </summary>
        private LoanTradePayment[] paymentField;
        
        /// <summary>
        /// Order=0 counts within this class only. Inherited members are written before the derived
        /// class's members, so payment elements come before the subclass's own feeDue elements even
        /// though both use Order=0.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("payment", Order=0)]
        public LoanTradePayment[] payment {
            get {
                // Returns the stored array. Subclasses reach the payments only through this
                // property.
                return this.paymentField;
            }
            set {
                this.paymentField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class LoanTradeTransferFeeDueNotification : AbstractLoanTradePaymentNotification {
        
        /// <summary>
        /// Fee-due events for the trade. In the output they follow the inherited payment elements.
        /// </summary>
        private LoanTradeTransferFeeDueEvent[] feeDueField;
        
        /// <summary>
        /// Trade summaries as an array, at Order=1 in this class.
        /// </summary>
        private LoanTradeSummary[] tradeSummaryField;
        
        private FacilityIdentifier[] facilityIdentifierField;
        
        private FacilitySummary[] facilitySummaryField;
        
        private Party[] partyField;
        
        /// <summary>
        /// Order=0 does not clash with the base class's payment Order=0, because each class numbers
        /// its own members.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("feeDue", Order=0)]
        public LoanTradeTransferFeeDueEvent[] feeDue {
            get {
                return this.feeDueField;
            }
            set {
                this.feeDueField = value;
            }
        }

        /// <summary>
        /// tradeSummary follows feeDue.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("tradeSummary", Order=1)]
        public LoanTradeSummary[] tradeSummary {
            get {
                return this.tradeSummaryField;
            }
            set {
                this.tradeSummaryField = value;
            }
        }

        /// <summary>
        /// Facility identifiers at Order=2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("facilityIdentifier", Order=2)]
        public FacilityIdentifier[] facilityIdentifier {
            get {
                return this.facilityIdentifierField;
            }
            set {
                this.facilityIdentifierField = value;
            }
        }

        /// <summary>
        /// Facility summaries at Order=3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("facilitySummary", Order=3)]
        public FacilitySummary[] facilitySummary {
            get {
                return this.facilitySummaryField;
            }
            set {
                this.facilitySummaryField = value;
            }
        }

        /// <summary>
        /// Party elements close the message, after every inherited and own element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("party", Order=4)]
        public Party[] party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanAllocationTransferFeeDueNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanAllocationSettlementNotification))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public abstract partial class AbstractLoanAllocationPaymentNotification : AbstractLoanTradingNotification {
        
        /// <summary>
        /// Payment list for allocation-level payment notifications. XmlInclude registers both
        /// LoanAllocationTransferFeeDueNotification and LoanAllocationSettlementNotification, so
        /// either can appear where this base type is declared.
        /// </summary>
        private LoanAllocationPayment[] paymentField;
        
        /// <summary>
        /// These payment elements are written before any element of the derived class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("payment", Order=0)]
        public LoanAllocationPayment[] payment {
            get {
                return this.paymentField;
            }
            set {
                this.paymentField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class LoanAllocationTransferFeeDueNotification : AbstractLoanAllocationPaymentNotification {
        
        /// <summary>
        /// Allocation-level fee-due events, written after the inherited payment list.
        /// </summary>
        private LoanAllocationTransferFeeDueEvent[] feeDueField;
        
        /// <summary>
        /// Allocation identifiers at Order=1 in this class.
        /// </summary>
        private LoanAllocationIdentifier[] allocationIdField;
        
        private LoanTradeSummary[] tradeSummaryField;
        
        private FacilityIdentifier[] facilityIdentifierField;
        
        private FacilitySummary[] facilitySummaryField;
        
        private Party[] partyField;
        
        /// <summary>
        /// feeDue starts this class's own sequence.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("feeDue", Order=0)]
        public LoanAllocationTransferFeeDueEvent[] feeDue {
            get {
                return this.feeDueField;
            }
            set {
                this.feeDueField = value;
            }
        }

        /// <summary>
        /// allocationId elements follow feeDue.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("allocationId", Order=1)]
        public LoanAllocationIdentifier[] allocationId {
            get {
                return this.allocationIdField;
            }
            set {
                this.allocationIdField = value;
            }
        }

        /// <summary>
        /// Trade summaries at Order=2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("tradeSummary", Order=2)]
        public LoanTradeSummary[] tradeSummary {
            get {
                return this.tradeSummaryField;
            }
            set {
                this.tradeSummaryField = value;
            }
        }

        /// <summary>
        /// Facility identifiers at Order=3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("facilityIdentifier", Order=3)]
        public FacilityIdentifier[] facilityIdentifier {
            get {
                return this.facilityIdentifierField;
            }
            set {
                this.facilityIdentifierField = value;
            }
        }

        /// <summary>
        /// Facility summaries at Order=4.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("facilitySummary", Order=4)]
        public FacilitySummary[] facilitySummary {
            get {
                return this.facilitySummaryField;
            }
            set {
                this.facilitySummaryField = value;
            }
        }

        /// <summary>
        /// The party list at Order=5.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("party", Order=5)]
        public Party[] party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class LoanAllocationSettlementNotification : AbstractLoanAllocationPaymentNotification {
        
        /// <summary>
        /// Settlement events for allocations, written after the inherited payment list.
        /// </summary>
        private LoanAllocationSettlementEvent[] settlementField;
        
        /// <summary>
        /// Allocation identifiers for the settled allocations.
        /// </summary>
        private LoanAllocationIdentifier[] allocationIdField;
        
        private LoanTradeSummary[] tradeSummaryField;
        
        private FacilityIdentifier[] facilityIdentifierField;
        
        private FacilitySummary[] facilitySummaryField;
        
        /// <summary>
        /// One mixed list of letter-of-credit and loan-contract items. Its element names come from
        /// ItemsElementName below.
        /// </summary>
        private object[] itemsField;
        
        /// <summary>
        /// Runs parallel to itemsField. Entry i gives the element name for Items entry i, so the
        /// two arrays must be kept the same length and in the same order.
        /// </summary>
        private ItemsChoiceType58[] itemsElementNameField;
        
        private Party[] partyField;
        
        /// <summary>
        /// Settlement events come first among this class's own elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("settlement", Order=0)]
        public LoanAllocationSettlementEvent[] settlement {
            get {
                return this.settlementField;
            }
            set {
                this.settlementField = value;
            }
        }

        /// <summary>
        /// allocationId at Order=1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("allocationId", Order=1)]
        public LoanAllocationIdentifier[] allocationId {
            get {
                return this.allocationIdField;
            }
            set {
                this.allocationIdField = value;
            }
        }

        /// <summary>
        /// Trade summaries at Order=2.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("tradeSummary", Order=2)]
        public LoanTradeSummary[] tradeSummary {
            get {
                return this.tradeSummaryField;
            }
            set {
                this.tradeSummaryField = value;
            }
        }

        /// <summary>
        /// Facility identifiers at Order=3.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("facilityIdentifier", Order=3)]
        public FacilityIdentifier[] facilityIdentifier {
            get {
                return this.facilityIdentifierField;
            }
            set {
                this.facilityIdentifierField = value;
            }
        }

        /// <summary>
        /// Facility summaries at Order=4.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("facilitySummary", Order=4)]
        public FacilitySummary[] facilitySummary {
            get {
                return this.facilitySummaryField;
            }
            set {
                this.facilitySummaryField = value;
            }
        }

        /// <summary>
        /// ContractIdentifier maps to two element names, letterOfCreditIdentifier and
        /// loanContractIdentifier, so the object's type alone cannot decide the name.
        /// XmlChoiceIdentifier makes the serializer take the name from ItemsElementName instead.
        /// For example, Items {LoanContract, ContractIdentifier} with names {loanContract,
        /// letterOfCreditIdentifier} writes a loanContract element followed by a
        /// letterOfCreditIdentifier element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("letterOfCredit", typeof(LetterOfCredit), Order=5)]
        [System.Xml.Serialization.XmlElementAttribute("letterOfCreditIdentifier", typeof(ContractIdentifier), Order=5)]
        [System.Xml.Serialization.XmlElementAttribute("loanContract", typeof(LoanContract), Order=5)]
        [System.Xml.Serialization.XmlElementAttribute("loanContractIdentifier", typeof(ContractIdentifier), Order=5)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                // Returns the mixed array as stored. Callers must inspect each entry's type or the
                // matching ItemsElementName entry to know what it holds.
                return this.itemsField;
            }
            set {
                // Replacing Items without also replacing ItemsElementName leaves the two arrays
                // out of step for the next serialization.
                this.itemsField = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps this array out of the XML itself. It only supplies names for Items, and
        /// on reading the serializer fills it from the element names it meets.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=6)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType58[] ItemsElementName {
            get {
                // Returns the name array that lines up with Items index by index.
                return this.itemsElementNameField;
            }
            set {
                // Set this together with Items so that each Items entry has a matching name entry.
                this.itemsElementNameField = value;
            }
        }

        /// <summary>
        /// The party list is last, at Order=7, after the choice items.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("party", Order=7)]
        public Party[] party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class CreditEventNotification : CorrectableRequestMessage {
        
        /// <summary>
        /// Derives from CorrectableRequestMessage rather than the loan notification base, and
        /// carries one credit event notice document.
        /// </summary>
        private CreditEventNoticeDocument creditEventNoticeField;
        
        private Party[] partyField;
        
        /// <summary>
        /// The notice is the first element, and the element name defaults to creditEventNotice.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CreditEventNoticeDocument creditEventNotice {
            get {
                return this.creditEventNoticeField;
            }
            set {
                this.creditEventNoticeField = value;
            }
        }

        /// <summary>
        /// Party elements follow the notice, at Order=1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("party", Order=1)]
        public Party[] party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public partial class RequestCollateralAllocation : CorrectableRequestMessage {
        
        /// <summary>
        /// A plain string, written with the normalizedString schema data type given on its
        /// property.
        /// </summary>
        private string serviceNameField;
        
        /// <summary>
        /// The action the request asks for. Its type is declared outside this file, and the
        /// property passes it through unchanged.
        /// </summary>
        private RequestedCollateralAllocationAction requestedActionField;
        
        /// <summary>
        /// References the party giving the collateral, rather than embedding a Party. The
        /// referenced Party is expected among the party elements of the same message.
        /// </summary>
        private PartyReference collateralGiverPartyReferenceField;
        
        /// <summary>
        /// The proposed allocations as an array, written as repeated collateralAllocation elements.
        /// </summary>
        private ProposedCollateralAllocation[] collateralAllocationField;
        
        private Party[] partyField;
        
        /// <summary>
        /// Accounts close the message, after the party list. This makes account, not party, the
        /// last element here.
        /// </summary>
        private Account[] accountField;
        
        /// <summary>
        /// DataType maps this string to the XML Schema normalizedString type. The property still
        /// holds an ordinary string, and the setter does not change it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString", Order=0)]
        public string serviceName {
            get {
                return this.serviceNameField;
            }
            set {
                this.serviceNameField = value;
            }
        }

        /// <summary>
        /// requestedAction follows serviceName, at Order=1.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RequestedCollateralAllocationAction requestedAction {
            get {
                return this.requestedActionField;
            }
            set {
                this.requestedActionField = value;
            }
        }

        /// <summary>
        /// The giver reference comes at Order=2, before the allocations.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public PartyReference collateralGiverPartyReference {
            get {
                return this.collateralGiverPartyReferenceField;
            }
            set {
                this.collateralGiverPartyReferenceField = value;
            }
        }

        /// <summary>
        /// Each proposed allocation is written as its own sibling element, with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("collateralAllocation", Order=3)]
        public ProposedCollateralAllocation[] collateralAllocation {
            get {
                return this.collateralAllocationField;
            }
            set {
                this.collateralAllocationField = value;
            }
        }

        /// <summary>
        /// Order=4 puts party before account.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("party", Order=4)]
        public Party[] party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }

        /// <summary>
        /// Account elements are last, at Order=5. A null array writes no account elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("account", Order=5)]
        public Account[] account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }
    }
}
