/*
 * Records the details of a termination, assignment or unwind event for XML exchange: pay and
 * receive amounts, outstanding notionals, trade and effective dates, fees, counterparties and the
 * security involved. Every property is a direct accessor over a private field with no calculation,
 * so no amount is derived from another here. XmlSerializer maps each property to an unqualified
 * child element. Eight members, seven decimals plus AssignmentType, have an ignored Specified flag
 * that controls whether the element is written and is set on read when it is present.
 */
using System.Xml.Serialization;

namespace MELVIFEN.Thinkfolio
{
    /// <summary>
    /// IsNullable on the root lets a null TerminationType serialize as a nil element. Form
    /// Unqualified on each member means the child elements carry no namespace prefix.
    /// </summary>
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlRoot(Namespace = "", IsNullable = true)]
    public class TerminationType {
        
        /// <summary>
        /// Pay and receive sides are kept as separate fields, each with its own flag, so one side
        /// can be sent without the other.
        /// </summary>
        private decimal payTermAmountField;
        
        private bool payTermAmountFieldSpecified;
        
        private decimal receiveTermAmountField;
        
        private bool receiveTermAmountFieldSpecified;
        
        /// <summary>
        /// Outstanding notionals follow the same pattern. For example, PayOutstandingNotional =
        /// 5000000m with its flag true and ReceiveOutstandingNotional flagged false writes only the
        /// pay-side element.
        /// </summary>
        private decimal payOutstandingNotionalField;
        
        private bool payOutstandingNotionalFieldSpecified;
        
        private decimal receiveOutstandingNotionalField;
        
        private bool receiveOutstandingNotionalFieldSpecified;
        
        /// <summary>
        /// TermTradeDate and TermEffDate are strings, so no check that one precedes the other
        /// happens here.
        /// </summary>
        private string termTradeDateField;
        
        private string termEffDateField;
        
        /// <summary>
        /// TermFees is separate from EventAdditionalFee. Both are decimals with their own flag, and
        /// neither is added to the other in this class.
        /// </summary>
        private decimal termFeesField;
        
        private bool termFeesFieldSpecified;
         
        /// <summary>
        /// TermFeeCurrency and TermFeeDate are not guarded by termFeesFieldSpecified, so a non-null
        /// currency is still written when the fee itself is suppressed.
        /// </summary>
        private string termFeeCurrencyField;
        
        private string termFeeDateField;
        
        /// <summary>
        /// AssignmentType is the only non-decimal member here with a Specified flag; leaving
        /// AssignmentTypeSpecified false omits it whatever value is stored.
        /// </summary>
        private AssignmentTypeSimpleType assignmentTypeField;
        
        private bool assignmentTypeFieldSpecified;
        
        private string counterPartyField;
        
        /// <summary>
        /// SecurityId and SecurityIdentifierType are a pair of strings that use the same element
        /// names as the matching properties on EquityUnderlyingType.
        /// </summary>
        private string securityIdField;
        
        private string securityIdentifierTypeField;

        /// <summary>
        /// SecurityUnwindPrice defaults to 0, so after deserialization SecurityUnwindPriceSpecified
        /// is what tells a zero price from an absent one.
        /// </summary>
        private decimal securityUnwindPriceField;

        private bool securityUnwindPriceFieldSpecified;

        /// <summary>
        /// CashflowCalculationDate is another text date, independent of TermEffDate and
        /// TermFeeDate.
        /// </summary>
        private string cashflowCalculationDateField;
        
        /// <summary>
        /// Transferee, Transferor and CounterParty are independent strings; nothing requires them
        /// to differ or to be filled together.
        /// </summary>
        private string transfereeField;
        
        private string transferorField;
        
        private decimal eventAdditionalFeeField;
        
        private bool eventAdditionalFeeFieldSpecified;
        
        /// <summary>
        /// UnwindType is free text rather than an enum, so any value is accepted and written back
        /// unchanged.
        /// </summary>
        private string unwindTypeField;

        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PayTermAmount {
            get {
                return this.payTermAmountField;
            }
            set {
                this.payTermAmountField = value;
            }
        }
        
        /// <summary>
        /// Example: after reading XML where a PayTermAmount element holds 0, PayTermAmount is 0 and
        /// this flag is true. With the element absent the amount is also 0, but the flag is false.
        /// </summary>
        [XmlIgnore()]
        public bool PayTermAmountSpecified {
            get {
                return this.payTermAmountFieldSpecified;
            }
            set {
                this.payTermAmountFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ReceiveTermAmount {
            get {
                return this.receiveTermAmountField;
            }
            set {
                this.receiveTermAmountField = value;
            }
        }
        
        [XmlIgnore()]
        public bool ReceiveTermAmountSpecified {
            get {
                return this.receiveTermAmountFieldSpecified;
            }
            set {
                this.receiveTermAmountFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PayOutstandingNotional {
            get {
                return this.payOutstandingNotionalField;
            }
            set {
                this.payOutstandingNotionalField = value;
            }
        }
        
        [XmlIgnore()]
        public bool PayOutstandingNotionalSpecified {
            get {
                return this.payOutstandingNotionalFieldSpecified;
            }
            set {
                this.payOutstandingNotionalFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal ReceiveOutstandingNotional {
            get {
                return this.receiveOutstandingNotionalField;
            }
            set {
                this.receiveOutstandingNotionalField = value;
            }
        }
        
        [XmlIgnore()]
        public bool ReceiveOutstandingNotionalSpecified {
            get {
                return this.receiveOutstandingNotionalFieldSpecified;
            }
            set {
                this.receiveOutstandingNotionalFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TermTradeDate {
            get {
                return this.termTradeDateField;
            }
            set {
                this.termTradeDateField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TermEffDate {
            get {
                return this.termEffDateField;
            }
            set {
                this.termEffDateField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal TermFees {
            get {
                return this.termFeesField;
            }
            set {
                this.termFeesField = value;
            }
        }
        
        [XmlIgnore()]
        public bool TermFeesSpecified {
            get {
                return this.termFeesFieldSpecified;
            }
            set {
                this.termFeesFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TermFeeCurrency {
            get {
                return this.termFeeCurrencyField;
            }
            set {
                this.termFeeCurrencyField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TermFeeDate {
            get {
                return this.termFeeDateField;
            }
            set {
                this.termFeeDateField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AssignmentTypeSimpleType AssignmentType {
            get {
                return this.assignmentTypeField;
            }
            set {
                this.assignmentTypeField = value;
            }
        }
        
        [XmlIgnore()]
        public bool AssignmentTypeSpecified {
            get {
                return this.assignmentTypeFieldSpecified;
            }
            set {
                this.assignmentTypeFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CounterParty {
            get {
                return this.counterPartyField;
            }
            set {
                this.counterPartyField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SecurityId {
            get {
                return this.securityIdField;
            }
            set {
                this.securityIdField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SecurityIdentifierType {
            get {
                return this.securityIdentifierTypeField;
            }
            set {
                this.securityIdentifierTypeField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal SecurityUnwindPrice {
            get {
                return this.securityUnwindPriceField;
            }
            set {
                this.securityUnwindPriceField = value;
            }
        }
        
        [XmlIgnore()]
        public bool SecurityUnwindPriceSpecified {
            get {
                return this.securityUnwindPriceFieldSpecified;
            }
            set {
                this.securityUnwindPriceFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CashflowCalculationDate {
            get {
                return this.cashflowCalculationDateField;
            }
            set {
                this.cashflowCalculationDateField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Transferee {
            get {
                return this.transfereeField;
            }
            set {
                this.transfereeField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Transferor {
            get {
                return this.transferorField;
            }
            set {
                this.transferorField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal EventAdditionalFee {
            get {
                return this.eventAdditionalFeeField;
            }
            set {
                this.eventAdditionalFeeField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer sets EventAdditionalFeeSpecified true only when an EventAdditionalFee
        /// element is read; otherwise it stays false.
        /// </summary>
        [XmlIgnore()]
        public bool EventAdditionalFeeSpecified {
            get {
                return this.eventAdditionalFeeFieldSpecified;
            }
            set {
                this.eventAdditionalFeeFieldSpecified = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string UnwindType {
            get {
                return this.unwindTypeField;
            }
            set {
                this.unwindTypeField = value;
            }
        }
    }
}
