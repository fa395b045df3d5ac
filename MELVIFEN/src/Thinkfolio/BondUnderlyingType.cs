/*
 * Describes a bond underlying for XML exchange. It has three string members (SecurityId,
 * IssueDate, CouponEffDate) and a decimal BaseIndexLevel, each exposed through a plain get/set
 * property that XmlSerializer maps to an unqualified child element. Only BaseIndexLevel has a
 * companion Specified flag, because a decimal cannot be null and so has no other way to signal
 * absence.
 */
using System.Xml.Serialization;

namespace MELVIFEN.Thinkfolio
{
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlRoot(Namespace = "", IsNullable = true)]
    public class BondUnderlyingType {
        
        private string securityIdField;
        
        private string issueDateField;
        
        private string couponEffDateField;
        
        private decimal baseIndexLevelField;
        
        /// <summary>
        /// Must be set true for BaseIndexLevel to be written. For example, BaseIndexLevel = 100m
        /// with this flag false yields no BaseIndexLevel element, and reading XML without that
        /// element leaves the level at 0 and this flag false.
        /// </summary>
        private bool baseIndexLevelFieldSpecified;
        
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
        public string IssueDate {
            get {
                return this.issueDateField;
            }
            set {
                this.issueDateField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CouponEffDate {
            get {
                return this.couponEffDateField;
            }
            set {
                this.couponEffDateField = value;
            }
        }
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal BaseIndexLevel {
            get {
                return this.baseIndexLevelField;
            }
            set {
                this.baseIndexLevelField = value;
            }
        }
        
        [XmlIgnore()]
        public bool BaseIndexLevelSpecified {
            get {
                return this.baseIndexLevelFieldSpecified;
            }
            set {
                this.baseIndexLevelFieldSpecified = value;
            }
        }
    }
}
