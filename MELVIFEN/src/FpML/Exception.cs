/*
 * Defines an exception message, a Message subtype that XmlSerializer writes as header,
 * validations, parent and own correlation ids, sequence number, reasons and additional data, in
 * that order. XmlInclude registers LoanNotificationException so that a derived instance can be
 * used where this type is declared. That instance round-trips with its own elements written after
 * these.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace FpML
{
    /// <summary>
    /// Inside namespace FpML, the simple name Exception resolves to this class rather than
    /// System.Exception. Code here that means the system type must therefore qualify the name.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(LoanNotificationException))]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public class Exception : Message
    {
        private ExceptionMessageHeader headerField;
        private Validation[] validationField;
        private CorrelationId parentCorrelationIdField;
        private CorrelationId correlationIdField;
        /// <summary>
        /// The sequence number is kept as text: the positiveInteger data type is declared for the
        /// schema, but the value stays a string, so any arithmetic needs a conversion first.
        /// </summary>
        private string sequenceNumberField;
        private Reason[] reasonField;
        private AdditionalData additionalDataField;

        [XmlElement(Order = 0)]
        public ExceptionMessageHeader header
        {
            get { return this.headerField; }
            set { this.headerField = value; }
        }

        [XmlElement("validation", Order = 1)]
        public Validation[] validation
        {
            get { return this.validationField; }
            set { this.validationField = value; }
        }

        /// <summary>
        /// The parent and own correlation ids share one type and are told apart only by element
        /// name and position.
        /// </summary>
        [XmlElement(Order = 2)]
        public CorrelationId parentCorrelationId
        {
            get { return this.parentCorrelationIdField; }
            set { this.parentCorrelationIdField = value; }
        }

        [XmlElement(Order = 3)]
        public CorrelationId correlationId
        {
            get { return this.correlationIdField; }
            set { this.correlationIdField = value; }
        }

        [XmlElement(DataType = "positiveInteger", Order = 4)]
        public string sequenceNumber
        {
            get { return this.sequenceNumberField; }
            set { this.sequenceNumberField = value; }
        }

        [XmlElement("reason", Order = 5)]
        public Reason[] reason
        {
            get { return this.reasonField; }
            set { this.reasonField = value; }
        }

        [XmlElement(Order = 6)]
        public AdditionalData additionalData
        {
            get { return this.additionalDataField; }
            set { this.additionalDataField = value; }
        }
    }
}
