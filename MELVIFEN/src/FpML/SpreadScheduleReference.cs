/*
 * Points to a spread schedule elsewhere in the document through an href attribute that holds that
 * element's id. The link is kept as a string and is not resolved here.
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
    public class SpreadScheduleReference : Reference
    {
        private string hrefField;

        [XmlAttribute(DataType = "IDREF")]
        public string href
        {
            get { return this.hrefField; }
            set { this.hrefField = value; }
        }
    }
}
