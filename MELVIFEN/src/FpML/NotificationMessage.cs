/*
 * Abstract base for notification messages such as ClearingConfirmed, ClearingRefused and
 * ClearingStatus. It holds the elements every subclass inherits: header, validation, parent and
 * own correlation ids, sequence number and onBehalfOf. Derived classes add their elements after
 * these, since XmlSerializer writes base members first. Because the class is abstract it is never
 * serialized as itself. The XmlInclude list tells the serializer which concrete subtypes may stand
 * where a NotificationMessage is expected; such values are written with an xsi:type attribute.
 */
namespace FpML {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.fpml.org/FpML-5/confirmation")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClearingStatus))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClearingRefused))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClearingConfirmed))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ApprovalStatusNotification))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceNotification))]
    public abstract class NotificationMessage : Message {
        private NotificationMessageHeader headerField;
        
        private Validation[] validationField;
        
        private CorrelationId parentCorrelationIdField;
        
        private CorrelationId correlationIdField;
        
        private string sequenceNumberField;
        
        private OnBehalfOf onBehalfOfField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public NotificationMessageHeader header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        /// <summary>
        /// validation is written as repeated validation elements directly after the header, and a
        /// null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("validation", Order=1)]
        public Validation[] validation {
            get {
                return this.validationField;
            }
            set {
                this.validationField = value;
            }
        }
        
        /// <summary>
        /// parentCorrelationId and correlationId share the CorrelationId type, so their element
        /// names come from the property names, with the parent id written first.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CorrelationId parentCorrelationId {
            get {
                return this.parentCorrelationIdField;
            }
            set {
                this.parentCorrelationIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CorrelationId correlationId {
            get {
                return this.correlationIdField;
            }
            set {
                this.correlationIdField = value;
            }
        }
        
        /// <summary>
        /// The value is kept as a string tagged with the positiveInteger schema type, so it is
        /// written as given, with no numeric parsing. A value such as 99999999999999999999, larger
        /// than long allows, is held without overflow, and this class performs no range check on
        /// it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=4)]
        public string sequenceNumber {
            get {
                return this.sequenceNumberField;
            }
            set {
                this.sequenceNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public OnBehalfOf onBehalfOf {
            get {
                return this.onBehalfOfField;
            }
            set {
                this.onBehalfOfField = value;
            }
        }
    }
}
