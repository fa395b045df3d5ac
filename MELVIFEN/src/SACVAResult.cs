/*
 * Adds six settable double figures to the base capital result, keyed by deal, population and
 * scenario.
 */
using System.Text.Json.Serialization;

using MELVIFEN.Data;

namespace MELVIFEN
{
    public sealed class SACVAResult : CVACapitalResult
    {
        public double IR { get; set; }
        public double FX { get; set; }
        /// <summary>
        /// Only CCR and RCR carry pivot tooltip keys.
        /// </summary>
        [PivotAttribute(ToolTip = "TT_CCR_Capital")]
        public double CCR { get; set; }
        [PivotAttribute(ToolTip = "TT_RCR_Capital")]
        public double RCR { get; set; }
        public double EQ { get; set; }
        public double CO { get; set; }

        /// <summary>
        /// System.Text.Json matches these parameters to JSON properties by name, then sets the six
        /// doubles through their setters.
        /// </summary>
        [JsonConstructor]
        public SACVAResult(MELVIFENDeal melvifenDeal, ePopulation population, string scenario) : base(melvifenDeal, population, scenario) { }
    }
}
