/*
 * Holds a clearing-status notification: the NotificationMessage base elements, then one
 * clearingStatusItem, then repeated party and account elements, each stored in a private field
 * behind a plain property.
 */
namespace FpML {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    public class ClearingStatus : NotificationMessage {
        
        private ClearingStatusItem clearingStatusItemField;
        
        private Party[] partyField;
        
        private Account[] accountField;
        
        /// <summary>
        /// This is a single item, not an array, so at most one clearingStatusItem element is
        /// written, and a null value writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ClearingStatusItem clearingStatusItem {
            get {
                return this.clearingStatusItemField;
            }
            set {
                this.clearingStatusItemField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("account", Order=2)]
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
