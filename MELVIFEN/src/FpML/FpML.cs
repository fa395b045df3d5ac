namespace FpML {

    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public class LoanBulkServicingNotification : AbstractContractNotification {
        
        private AbstractLoanServicingEvent[] itemsField;
        
        private object[] items1Field;
        
        private Items1ChoiceType2[] items1ElementNameField;
        
        private Party[] partyField;
        
        [System.Xml.Serialization.XmlElementAttribute("accruingFeePayment", typeof(AccruingFeePayment), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("accruingPikPayment", typeof(AccruingPikPayment), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("adjustment", typeof(LoanContractAdjustment), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("amendmentFeePayment", typeof(AmendmentFeePayment), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("baseRateSet", typeof(LoanContractBaseRateSet), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("borrowing", typeof(Borrowing), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("breakageFeePayment", typeof(BreakageFeePayment), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("commitmentAdjustment", typeof(CommitmentAdjustment), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("facilityEventGroup", typeof(AbstractFacilityEvent), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("facilityExtensionFeePayment", typeof(FacilityExtensionFeePayment), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("facilityFeePaymentGroup", typeof(NonRecurringFeePayment), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("facilityTermination", typeof(FacilityTermination), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("fundingFeePayment", typeof(FundingFeePayment), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("interestCapitalization", typeof(InterestCapitalization), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("interestPayment", typeof(LoanInterestPayment), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("lcAdjustment", typeof(LcAdjustment), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("lcEventGroup", typeof(AbstractLcEvent), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("lcFxRevaluation", typeof(LcFxRevaluation), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("lcIssuance", typeof(LcIssuance), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("lcIssuanceFeePayment", typeof(LcIssuanceFeePayment), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("lcRateChange", typeof(LcRateChange), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("lcRenewal", typeof(LcRenewal), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("lcTermination", typeof(LcTermination), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("loanContractEventGroup", typeof(AbstractLoanContractEvent), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("maturityChange", typeof(LoanContractMaturityChange), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("miscFeePayment", typeof(MiscFeePayment), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("prepayment", typeof(Prepayment), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("repayment", typeof(Repayment), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("rollover", typeof(Rollover), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("upfrontFeePayment", typeof(UpfrontFeePayment), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("waiverFeePayment", typeof(WaiverFeePayment), Order=0)]
        public AbstractLoanServicingEvent[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("contract", typeof(LoanContract), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("contractIdentifier", typeof(FacilityContractIdentifier), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("contractSummary", typeof(LoanContractSummary), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("facilityIdentifier", typeof(FacilityIdentifier), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("facilitySummary", typeof(FacilitySummary), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("letterOfCredit", typeof(LetterOfCredit), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("letterOfCreditIdentifier", typeof(FacilityContractIdentifier), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("letterOfCreditSummary", typeof(LetterOfCreditSummary), Order=1)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Items1ElementName")]
        public object[] Items1 {
            get {
                return this.items1Field;
            }
            set {
                this.items1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Items1ElementName", Order=2)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Items1ChoiceType2[] Items1ElementName {
            get {
                return this.items1ElementNameField;
            }
            set {
                this.items1ElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("party", Order=3)]
        public Party[] party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public class LcNotification : AbstractContractNotification {
        
        private AbstractLcEvent itemField;
        
        private FacilityIdentifier facilityIdentifierField;
        
        private FacilitySummary facilitySummaryField;
        
        private FacilityContractIdentifier letterOfCreditIdentifierField;
        
        private LetterOfCreditSummary letterOfCreditSummaryField;
        
        private LetterOfCredit letterOfCreditField;
        
        private Party[] partyField;
        
        [System.Xml.Serialization.XmlElementAttribute("lcAdjustment", typeof(LcAdjustment), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("lcFxRevaluation", typeof(LcFxRevaluation), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("lcIssuance", typeof(LcIssuance), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("lcIssuanceFeePayment", typeof(LcIssuanceFeePayment), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("lcRateChange", typeof(LcRateChange), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("lcRenewal", typeof(LcRenewal), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("lcTermination", typeof(LcTermination), Order=0)]
        public AbstractLcEvent Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FacilityIdentifier facilityIdentifier {
            get {
                return this.facilityIdentifierField;
            }
            set {
                this.facilityIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FacilitySummary facilitySummary {
            get {
                return this.facilitySummaryField;
            }
            set {
                this.facilitySummaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FacilityContractIdentifier letterOfCreditIdentifier {
            get {
                return this.letterOfCreditIdentifierField;
            }
            set {
                this.letterOfCreditIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public LetterOfCreditSummary letterOfCreditSummary {
            get {
                return this.letterOfCreditSummaryField;
            }
            set {
                this.letterOfCreditSummaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public LetterOfCredit letterOfCredit {
            get {
                return this.letterOfCreditField;
            }
            set {
                this.letterOfCreditField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("party", Order=6)]
        public Party[] party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public class AccrualOptionChangeNotification : AbstractContractNotification {
        
        private object[] itemsField;
        
        private FacilityIdentifier facilityIdentifierField;
        
        private FacilitySummary facilitySummaryField;
        
        private FacilityContractIdentifier[] contractIdentifierField;
        
        private LoanContractSummary[] contractSummaryField;
        
        private LoanContract[] contractField;
        
        private FacilityContractIdentifier[] letterOfCreditIdentifierField;
        
        private LetterOfCreditSummary[] letterOfCreditSummaryField;
        
        private LetterOfCredit[] letterOfCreditField;
        
        private Party[] partyField;
        
        [System.Xml.Serialization.XmlElementAttribute("accruingPikOptionChange", typeof(AccruingPikOptionChange), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("contract", typeof(LoanContract), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("fixedRateOptionChange", typeof(FixedRateOptionChange), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("floatingRateOptionChange", typeof(FloatingRateOptionChange), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("lcOptionChange", typeof(LcOptionChange), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("letterOfCredit", typeof(LetterOfCredit), Order=0)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FacilityIdentifier facilityIdentifier {
            get {
                return this.facilityIdentifierField;
            }
            set {
                this.facilityIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FacilitySummary facilitySummary {
            get {
                return this.facilitySummaryField;
            }
            set {
                this.facilitySummaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("contractIdentifier", Order=3)]
        public FacilityContractIdentifier[] contractIdentifier {
            get {
                return this.contractIdentifierField;
            }
            set {
                this.contractIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("contractSummary", Order=4)]
        public LoanContractSummary[] contractSummary {
            get {
                return this.contractSummaryField;
            }
            set {
                this.contractSummaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("contract", Order=5)]
        public LoanContract[] contract {
            get {
                return this.contractField;
            }
            set {
                this.contractField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("letterOfCreditIdentifier", Order=6)]
        public FacilityContractIdentifier[] letterOfCreditIdentifier {
            get {
                return this.letterOfCreditIdentifierField;
            }
            set {
                this.letterOfCreditIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("letterOfCreditSummary", Order=7)]
        public LetterOfCreditSummary[] letterOfCreditSummary {
            get {
                return this.letterOfCreditSummaryField;
            }
            set {
                this.letterOfCreditSummaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("letterOfCredit", Order=8)]
        public LetterOfCredit[] letterOfCredit {
            get {
                return this.letterOfCreditField;
            }
            set {
                this.letterOfCreditField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("party", Order=9)]
        public Party[] party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OutstandingContractsStatement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FacilityStatement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FacilityPositionStatement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FacilityOutstandingsPositionStatement))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DealStatement))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public abstract class AbstractLoanStatement : CorrectableRequestMessage {
        
        private System.DateTime statementDateField;
        
        private string commentsField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime statementDate {
            get {
                return this.statementDateField;
            }
            set {
                this.statementDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public class OutstandingContractsStatement : AbstractLoanStatement {
        
        private FacilityIdentifier facilityIdentifierField;
        
        private object[] itemsField;
        
        private Party[] partyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FacilityIdentifier facilityIdentifier {
            get {
                return this.facilityIdentifierField;
            }
            set {
                this.facilityIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("letterOfCredit", typeof(LetterOfCredit), Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("loanContract", typeof(LoanContract), Order=1)]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("party", Order=2)]
        public Party[] party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public class FacilityStatement : AbstractLoanStatement {
        
        private AbstractFacility itemField;
        
        private Party[] partyField;
        
        [System.Xml.Serialization.XmlElementAttribute("delayedDraw", typeof(DelayedDraw), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("letterOfCreditFacility", typeof(LetterOfCreditFacility), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("revolver", typeof(Revolver), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("termLoan", typeof(TermLoan), Order=0)]
        public AbstractFacility Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public class FacilityPositionStatement : AbstractLoanStatement {
        
        private FacilityPosition facilityPositionField;
        
        private PartyReference positionPartyReferenceField;
        
        private FacilityIdentifier facilityIdentifierField;
        
        private FacilitySummary facilitySummaryField;
        
        private Party[] partyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FacilityPosition facilityPosition {
            get {
                return this.facilityPositionField;
            }
            set {
                this.facilityPositionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PartyReference positionPartyReference {
            get {
                return this.positionPartyReferenceField;
            }
            set {
                this.positionPartyReferenceField = value;
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public class FacilityOutstandingsPositionStatement : AbstractLoanStatement {
        
        private FacilityOutstandingsPosition facilityOutstandingsPositionField;
        
        private PartyReference positionPartyReferenceField;
        
        private FacilityIdentifier facilityIdentifierField;
        
        private FacilitySummary facilitySummaryField;
        
        private FacilityContractIdentifier[] contractIdentifierField;
        
        private LoanContractSummary[] contractSummaryField;
        
        private LoanContract[] contractField;
        
        private Party[] partyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FacilityOutstandingsPosition facilityOutstandingsPosition {
            get {
                return this.facilityOutstandingsPositionField;
            }
            set {
                this.facilityOutstandingsPositionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PartyReference positionPartyReference {
            get {
                return this.positionPartyReferenceField;
            }
            set {
                this.positionPartyReferenceField = value;
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("contractIdentifier", Order=4)]
        public FacilityContractIdentifier[] contractIdentifier {
            get {
                return this.contractIdentifierField;
            }
            set {
                this.contractIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("contractSummary", Order=5)]
        public LoanContractSummary[] contractSummary {
            get {
                return this.contractSummaryField;
            }
            set {
                this.contractSummaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("contract", Order=6)]
        public LoanContract[] contract {
            get {
                return this.contractField;
            }
            set {
                this.contractField = value;
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public class DealStatement : AbstractLoanStatement {
        
        private Deal dealField;
        
        private Party[] partyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public Deal deal {
            get {
                return this.dealField;
            }
            set {
                this.dealField = value;
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanPartyTradingInstructionOverrideNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanPartyProfileNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanPartyEventInstructionOverrideNotification))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public abstract class AbstractLoanPartyProfileNotification : CorrectableRequestMessage {
        
        private string commentsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public class LoanPartyTradingInstructionOverrideNotification : AbstractLoanPartyProfileNotification {
        
        private TradingInstructionOverride overrideField;
        
        private LoanTradeSummary tradeSummaryField;

        private FacilityIdentifier facilityIdentifierField;
        
        private FacilitySummary facilitySummaryField;
        
        private Party[] partyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TradingInstructionOverride @override {
            get {
                return this.overrideField;
            }
            set {
                this.overrideField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LoanTradeSummary tradeSummary {
            get {
                return this.tradeSummaryField;
            }
            set {
                this.tradeSummaryField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public class LoanPartyProfileNotification : AbstractLoanPartyProfileNotification {
        
        private PartyProfile partyProfileField;
        
        private Party[] partyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public PartyProfile partyProfile {
            get {
                return this.partyProfileField;
            }
            set {
                this.partyProfileField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public class LoanPartyEventInstructionOverrideNotification : AbstractLoanPartyProfileNotification {
        
        private EventInstructionOverride overrideField;
        
        private Party[] partyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EventInstructionOverride @override {
            get {
                return this.overrideField;
            }
            set {
                this.overrideField = value;
            }
        }
        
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2")]
    [System.SerializableAttribute()]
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public abstract class AbstractLoanTradingNotification : CorrectableRequestMessage {
        
        private System.DateTime noticeDateField;
        
        private PartyReference partyReferenceField;
        
        private LoanTradingPartyRole roleField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", Order=0)]
        public System.DateTime noticeDate {
            get {
                return this.noticeDateField;
            }
            set {
                this.noticeDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public PartyReference partyReference {
            get {
                return this.partyReferenceField;
            }
            set {
                this.partyReferenceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public LoanTradingPartyRole role {
            get {
                return this.roleField;
            }
            set {
                this.roleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.2")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public class LoanTransferSettlementNotification : AbstractLoanTradingNotification {
        
        private LoanTransferSettlementEvent[] settlementField;
        
        private LoanAllocationIdentifier[] allocationIdField;
        
        private LoanTradeSummary[] tradeSummaryField;
        
        private FacilityIdentifier[] facilityIdentifierField;
        
        private FacilitySummary[] facilitySummaryField;
        
        private object[] itemsField;
        
        private ItemsChoiceType59[] itemsElementNameField;
        
        private Party[] partyField;
        
        [System.Xml.Serialization.XmlElementAttribute("settlement", Order=0)]
        public LoanTransferSettlementEvent[] settlement {
            get {
                return this.settlementField;
            }
            set {
                this.settlementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("allocationId", Order=1)]
        public LoanAllocationIdentifier[] allocationId {
            get {
                return this.allocationIdField;
            }
            set {
                this.allocationIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tradeSummary", Order=2)]
        public LoanTradeSummary[] tradeSummary {
            get {
                return this.tradeSummaryField;
            }
            set {
                this.tradeSummaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("facilityIdentifier", Order=3)]
        public FacilityIdentifier[] facilityIdentifier {
            get {
                return this.facilityIdentifierField;
            }
            set {
                this.facilityIdentifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("facilitySummary", Order=4)]
        public FacilitySummary[] facilitySummary {
            get {
                return this.facilitySummaryField;
            }
            set {
                this.facilitySummaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("letterOfCredit", typeof(LetterOfCredit), Order=5)]
        [System.Xml.Serialization.XmlElementAttribute("letterOfCreditIdentifier", typeof(ContractIdentifier), Order=5)]
        [System.Xml.Serialization.XmlElementAttribute("loanContract", typeof(LoanContract), Order=5)]
        [System.Xml.Serialization.XmlElementAttribute("loanContractIdentifier", typeof(ContractIdentifier), Order=5)]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName", Order=6)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType59[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
        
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
}
