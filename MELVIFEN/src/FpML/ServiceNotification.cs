/*
 * Carries a service notification as a NotificationMessage subtype. It holds the service name
 * followed by one of advisory, processing status or status.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace FpML
{
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    public class ServiceNotification : NotificationMessage
    {
        private string serviceNameField;
        private object itemField;

        [XmlElement(DataType = "normalizedString", Order = 0)]
        public string serviceName
        {
            get { return this.serviceNameField; }
            set { this.serviceNameField = value; }
        }

        /// <summary>
        /// The element name follows the runtime type of Item, and an object of any other type
        /// cannot be serialized.
        /// </summary>
        [XmlElement("advisory", typeof(ServiceAdvisory), Order = 1)]
        [XmlElement("processingStatus", typeof(ServiceProcessingStatus), Order = 1)]
        [XmlElement("status", typeof(ServiceStatus), Order = 1)]
        public object Item
        {
            get { return this.itemField; }
            set { this.itemField = value; }
        }
    }
}
