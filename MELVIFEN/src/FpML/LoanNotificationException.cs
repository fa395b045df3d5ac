/*
 * Extends the FpML exception message for loan notifications with an event identifier, an override
 * identifier, a task identifier and a single party. XmlSerializer writes the inherited Exception
 * elements first, then these four in their Order sequence.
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
    public class LoanNotificationException : Exception
    {
        private BusinessEventIdentifier eventIdentifierField;
        private OverrideIdentifier overrideIdentifierField;
        private TaskIdentifier taskIdentifierField;
        /// <summary>
        /// Unlike the party arrays on the other messages, this field holds one Party rather than an
        /// array, so it maps to a single party element.
        /// </summary>
        private Party partyField;

        [XmlElement(Order = 0)]
        public BusinessEventIdentifier eventIdentifier
        {
            get { return this.eventIdentifierField; }
            set { this.eventIdentifierField = value; }
        }

        [XmlElement(Order = 1)]
        public OverrideIdentifier overrideIdentifier
        {
            get { return this.overrideIdentifierField; }
            set { this.overrideIdentifierField = value; }
        }

        [XmlElement(Order = 2)]
        public TaskIdentifier taskIdentifier
        {
            get { return this.taskIdentifierField; }
            set { this.taskIdentifierField = value; }
        }

        [XmlElement(Order = 3)]
        public Party party
        {
            get { return this.partyField; }
            set { this.partyField = value; }
        }
    }
}
