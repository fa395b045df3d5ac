using System.Collections.Generic;

using MELVIFEN.FIX;

using System.Xml.Serialization;

namespace MELVIFEN.FIX44
{
    /// <summary>
    /// SecLstUpdRelSymsLeg class
    /// </summary>
    public class SecLstUpdRelSymsLeg: FIXBase
    {
        #region Members

        #endregion

        #region CustomFields
        /// <summary>
        /// Field [Fld(600)] InstrumentLeg
        /// </summary>
        public InstrumentLeg InstrumentLeg { get; set; }

        /// <summary>
        /// Field [Fld(690)] LegSwapType
        /// </summary>
        public eLegSwapType? LegSwapType { get; set; }

        /// <summary>
        /// Field [Fld(587)] LegSettlType
        /// </summary>
        public string LegSettlType { get; set; }

        /// <summary>
        /// Field [Fld(7076)] LegBenchmarkCurveData
        /// </summary>
        public LegBenchmarkCurveData LegBenchmarkCurveData { get; set; }

        /// <summary>
        /// Field [Fld(689)] NoLegStipulations
        /// </summary>
        [XmlElement(ElementName = "Stip")]
        public List<LegStipulations> NoLegStipulations { get; set; } = new List<LegStipulations>();

        #endregion
    }
}
