/*
 * Holds a trade change advice derived from CorrectableRequestMessage. Its change content is one
 * fixed element rather than a choice inside an object array as in ExecutionAdvice, and it is
 * followed by quotes, payment details, parties and accounts in Order 0 to 4.
 */
namespace FpML {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public class TradeChangeAdvice : CorrectableRequestMessage {
        
        private TradeChangeContent changeField;
        
        private BasicQuotation[] quoteField;
        
        private PaymentDetails[] paymentDetailsField;
        
        private Party[] partyField;
        
        private Account[] accountField;
        
        /// <summary>
        /// Because change is typed as TradeChangeContent and named explicitly, no choice identifier
        /// is needed, and a null value omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TradeChangeContent change {
            get {
                return this.changeField;
            }
            set {
                this.changeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("quote", Order=1)]
        public BasicQuotation[] quote {
            get {
                return this.quoteField;
            }
            set {
                this.quoteField = value;
            }
        }
        
        /// <summary>
        /// paymentDetails is written after every quote and before any party, as repeated
        /// paymentDetails elements; a null or empty array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("paymentDetails", Order=2)]
        public PaymentDetails[] paymentDetails {
            get {
                return this.paymentDetailsField;
            }
            set {
                this.paymentDetailsField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("account", Order=4)]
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
