using System.Collections.Generic;

using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// SideCrossOrdCxl class
    /// </summary>
    public class SideCrossOrdCxl: FIXBase
    {
        #region Members
        /// <summary>
        /// Side sits outside the optional fields and is a non-nullable enum, so it is always
        /// written. A new instance holds 0, which is not a defined eSide member, until a value is
        /// assigned.
        /// </summary>
        public eSide Side { get; set; }

        
        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(41)] 
        /// </summary>
        public string OrigClOrdID { get; set; }

        /// <summary>
        /// Field [Fld(11)] 
        /// </summary>
        public string ClOrdID { get; set; }

        /// <summary>
        /// Field [Fld(526)] 
        /// </summary>
        public string SecondaryClOrdID { get; set; }

        /// <summary>
        /// Field [Fld(198)] 
        /// </summary>
        public string ClOrdLinkID { get; set; }

        /// <summary>
        /// Field [Fld(586)] 
        /// </summary>
        public UtcTimeStamp OrigOrdModTime { get; set; }

        /// <summary>
        /// Field [Fld(229)] 
        /// </summary>
        public LocalMarketDate TradeOriginationDate { get; set; }

        /// <summary>
        /// Field [Fld(75)] 
        /// </summary>
        public LocalMarketDate TradeDate { get; set; }

        /// <summary>
        /// Field [Fld(152)] 
        /// </summary>
        public OrderQtyData OrderQtyData { get; set; }

        /// <summary>
        /// Field [Fld(376)] 
        /// </summary>
        public string ComplianceID { get; set; }

        /// <summary>
        /// Field [Fld(58)] 
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Field [Fld(354)] 
        /// </summary>
        public int? EncodedTextLen { get; set; }

        /// <summary>
        /// Field [Fld(355)] 
        /// </summary>
        public string EncodedText { get; set; }

        /// <summary>
        /// Field [Fld(453)] 
        /// </summary>
        [XmlElement(ElementName = "Pty")]
        public List<Parties> NoPartyIDs { get; set; } = new List<Parties>();

        #endregion
    }
}
