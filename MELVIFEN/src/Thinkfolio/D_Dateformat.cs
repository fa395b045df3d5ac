/*
 * Wraps a date written as element text, together with a format attribute that the constructor
 * presets to YYYY-MM-DD.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace MELVIFEN.Thinkfolio
{
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlRoot(Namespace = "", IsNullable = true)]
    public class D_Dateformat
    {
        private string formatField;
        private DateTime valueField;

        public D_Dateformat()
        {
            this.formatField = "YYYY-MM-DD";
        }

        [XmlAttribute]
        public string format
        {
            get { return this.formatField; }
            set { this.formatField = value; }
        }

        /// <summary>
        /// The date data type writes only the date part, so any time of day is dropped. The format
        /// attribute plays no part in how the text is read, and an unset Value is written as
        /// 0001-01-01.
        /// </summary>
        [XmlText(DataType = "date")]
        public DateTime Value
        {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
}
