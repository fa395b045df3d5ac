/*
 * Models the dataDocument root element as a Document subtype for XmlSerializer. It carries
 * validations, an on-behalf-of block, an originating event, trades, portfolios, parties and
 * accounts. The Order values fix the element sequence from validation through to account.
 * XmlInclude lets a ValuationDocument instance be written or read where a DataDocument is
 * declared.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace FpML
{
    [Serializable]
    [XmlInclude(typeof(ValuationDocument))]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.fpml.org/FpML-5/confirmation")]
    [XmlRoot("dataDocument", Namespace = "http://www.fpml.org/FpML-5/confirmation", IsNullable = false)]
    public class DataDocument : Document
    {
        private Validation[] validationField;
        private OnBehalfOf onBehalfOfField;
        private OriginatingEvent originatingEventField;
        private Trade[] tradeField;
        private Portfolio[] portfolioField;
        private Party[] partyField;
        private Account[] accountField;

        /// <summary>
        /// Arrays marked with XmlElement are written as repeated sibling elements with no wrapper
        /// element, and a null array writes nothing.
        /// </summary>
        [XmlElement("validation", Order = 0)]
        public Validation[] validation
        {
            get { return this.validationField; }
            set { this.validationField = value; }
        }

        /// <summary>
        /// This is a single optional child; when it is left null, no element is written.
        /// </summary>
        [XmlElement(Order = 1)]
        public OnBehalfOf onBehalfOf
        {
            get { return this.onBehalfOfField; }
            set { this.onBehalfOfField = value; }
        }

        [XmlElement(Order = 2)]
        public OriginatingEvent originatingEvent
        {
            get { return this.originatingEventField; }
            set { this.originatingEventField = value; }
        }

        /// <summary>
        /// Trades and portfolios are separate lists, and nothing in this type ties a portfolio to
        /// the trades in the same document.
        /// </summary>
        [XmlElement("trade", Order = 3)]
        public Trade[] trade
        {
            get { return this.tradeField; }
            set { this.tradeField = value; }
        }

        [XmlElement("portfolio", Order = 4)]
        public Portfolio[] portfolio
        {
            get { return this.portfolioField; }
            set { this.portfolioField = value; }
        }

        [XmlElement("party", Order = 5)]
        public Party[] party
        {
            get { return this.partyField; }
            set { this.partyField = value; }
        }

        [XmlElement("account", Order = 6)]
        public Account[] account
        {
            get { return this.accountField; }
            set { this.accountField = value; }
        }
    }
}
