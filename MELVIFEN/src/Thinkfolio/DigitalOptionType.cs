/*
 * Carries a digital option's payoff as a record with pass-through accessors. PayOffAmount is a
 * decimal with no Specified flag, so it is always written. An unset amount serializes as 0, and a
 * missing element reads back as 0, which looks the same as an explicit zero. PayOffCurrency is
 * omitted when null.
 */
namespace MELVIFEN.Thinkfolio {
    using System.Xml.Serialization;
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=true)]
    public class DigitalOptionType {
        
        private decimal payOffAmountField;
        
        private string payOffCurrencyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal PayOffAmount {
            get {
                return this.payOffAmountField;
            }
            set {
                this.payOffAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PayOffCurrency {
            get {
                return this.payOffCurrencyField;
            }
            set {
                this.payOffCurrencyField = value;
            }
        }
    }
}
