/*
 * Holds an approval status notification, a NotificationMessage subtype, for XML serialization. Its
 * elements are written in this order: a trade or a trade identifier, then a wrapped list of
 * approvals, then repeated party and account elements.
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
    public class ApprovalStatusNotification : NotificationMessage
    {
        private object itemField;
        private Approval[] approvalsField;
        private Party[] partyField;
        private Account[] accountField;

        /// <summary>
        /// The runtime type of Item picks the element name: a Trade is written as trade and a
        /// TradeIdentifier as tradeIdentifier. Reading works the other way, with the element name
        /// choosing which type is created.
        /// </summary>
        [XmlElement("trade", typeof(Trade), Order = 0)]
        [XmlElement("tradeIdentifier", typeof(TradeIdentifier), Order = 0)]
        public object Item
        {
            get { return this.itemField; }
            set { this.itemField = value; }
        }

        /// <summary>
        /// All approvals sit inside one approvals wrapper element, each written as an approval
        /// child.
        /// </summary>
        [XmlArray(Order = 1)]
        [XmlArrayItem("approval", IsNullable = false)]
        public Approval[] approvals
        {
            get { return this.approvalsField; }
            set { this.approvalsField = value; }
        }

        [XmlElement("party", Order = 2)]
        public Party[] party
        {
            get { return this.partyField; }
            set { this.partyField = value; }
        }

        [XmlElement("account", Order = 3)]
        public Account[] account
        {
            get { return this.accountField; }
            set { this.accountField = value; }
        }
    }
}
