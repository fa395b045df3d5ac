/*
 * Describes one leg of a quote request: the leg instrument, order and leg quantities, swap type,
 * settlement type and date, benchmark curve and reference ID, with leg stipulations and nested
 * parties.
 */
using MELVIFEN.FIX;
using System.Collections.Generic;

namespace MELVIFEN.FIX44
{
    public class QuotReqLegs: FIXBase
    {
        public InstrumentLeg InstrumentLeg { get; set; }
        public decimal? LegOrderQty { get; set; }
        public decimal? LegQty { get; set; }
        public eLegSwapType? LegSwapType { get; set; }
        /// <summary>
        /// LegSettlType is a string, whereas the message-level SettlType fields are enums.
        /// </summary>
        public string LegSettlType { get; set; }
        public LocalMarketDate LegSettlDate { get; set; }
        public LegBenchmarkCurveData LegBenchmarkCurveData { get; set; }
        public string LegRefID { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "Stip")]
        public List<LegStipulations> NoLegStipulations { get; set; } = new();
        [System.Xml.Serialization.XmlElement(ElementName = "Pty")]
        public List<NestedParties> NoNestedPartyIDs { get; set; } = new();
    }
}
