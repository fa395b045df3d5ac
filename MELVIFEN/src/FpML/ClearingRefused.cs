/*
 * Holds a clearing-refused notification for XML serialization, built on NotificationMessage so the
 * base header and correlation elements are written first. It carries tradePackage,
 * originatingEvent, trade and additionalEvent as separate optional elements, but no clearing,
 * termination or deClear elements. After those come quotes, parties and accounts, and it ends with
 * repeated reason elements. Every member is a pass-through property over a private field.
 */
namespace FpML {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public class ClearingRefused : NotificationMessage {
        
        private TradePackage tradePackageField;
        
        private OriginatingEvent originatingEventField;
        
        private Trade tradeField;
        
        private AdditionalEvent additionalEventField;
        
        private BasicQuotation[] quoteField;
        
        private Party[] partyField;
        
        private Account[] accountField;
        
        private Reason[] reasonField;
        
        /// <summary>
        /// Order restarts at 0 here, even though the same element names sit at other positions in
        /// ClearingConfirmed, because the number only ranks members within this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public TradePackage tradePackage {
            get {
                return this.tradePackageField;
            }
            set {
                this.tradePackageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public OriginatingEvent originatingEvent {
            get {
                return this.originatingEventField;
            }
            set {
                this.originatingEventField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public Trade trade {
            get {
                return this.tradeField;
            }
            set {
                this.tradeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public AdditionalEvent additionalEvent {
            get {
                return this.additionalEventField;
            }
            set {
                this.additionalEventField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("quote", Order=4)]
        public BasicQuotation[] quote {
            get {
                return this.quoteField;
            }
            set {
                this.quoteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("party", Order=5)]
        public Party[] party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("account", Order=6)]
        public Account[] account {
            get {
                return this.accountField;
            }
            set {
                this.accountField = value;
            }
        }
        
        /// <summary>
        /// reason is written last, after party and account, as repeated reason elements. A null or
        /// empty array writes nothing, so a refusal read back without reason elements has a null
        /// array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("reason", Order=7)]
        public Reason[] reason {
            get {
                return this.reasonField;
            }
            set {
                this.reasonField = value;
            }
        }
    }
}
