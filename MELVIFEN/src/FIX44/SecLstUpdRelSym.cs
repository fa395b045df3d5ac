using System.Collections.Generic;

using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// SecLstUpdRelSym class
    /// </summary>
    public class SecLstUpdRelSym: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(55)] Instrument
        /// Used to indicate the Symbol
        /// </summary>
        public Instrument Instrument { get; set; }

        /// <summary>
        /// Field [Fld(2190)] InstrumentExtension
        /// </summary>
        public InstrumentExtension InstrumentExtension { get; set; }

        /// <summary>
        /// Field [Fld(5800)] FinancingDetails
        /// </summary>
        public FinancingDetails FinancingDetails { get; set; }

        /// <summary>
        /// Field [Fld(15)] Currency
        /// </summary>
        public string Currency { get; set; }

        /// <summary>
        /// Field [Fld(7138)] SpreadOrBenchmarkCurveData
        /// </summary>
        public SpreadOrBenchmarkCurveData SpreadOrBenchmarkCurveData { get; set; }

        /// <summary>
        /// Field [Fld(7043)] YieldData
        /// </summary>
        public YieldData YieldData { get; set; }

        /// <summary>
        /// Field [Fld(58)] Text
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Field [Fld(354)] EncodedTextLen
        /// </summary>
        public int? EncodedTextLen { get; set; }

        /// <summary>
        /// Field [Fld(355)] EncodedText
        /// </summary>
        public string EncodedText { get; set; }

        /// <summary>
        /// Field [Fld(232)] NoStipulations
        /// </summary>
        [XmlElement(ElementName = "Stip")]
        public List<Stipulations> NoStipulations { get; set; } = new List<Stipulations>();

        /// <summary>
        /// Field [Fld(555)] NoLegs
        /// </summary>
        [XmlElement(ElementName = "SecLstUpdRelSymsLegGrp")]
        public List<SecLstUpdRelSymsLeg> NoLegs { get; set; } = new List<SecLstUpdRelSymsLeg>();

        #endregion
    }
}
