using System;
using System.ComponentModel;
using System.Text.Json.Serialization;

namespace MELVIFEN
{
    /// <summary>
    /// used to select what is displayed in risk tables
    /// </summary>
    [Flags]
    [HasDescription]
    [JsonConverter(typeof(EnumToStringJsonConverter<eRiskSource>))]
    public enum eRiskSource
    {
        /// <summary>
        /// Bits 1, 2, 4 and 8 combine into one selection. None = 0 selects nothing, and PV | Fixing
        /// = 3 selects both price rows.
        /// </summary>
        None = 0,
        /// <summary>
        /// accounting price before fixing impact
        /// </summary>
        [Description("PV_ex_fixing")] PV = 1, 
        /// <summary>
        /// difference due to realised fixings
        /// </summary>
        [Description("FixingImpact")] Fixing = 2,
        /// <summary>
        /// exposures
        /// </summary>
        XVA_Exposure = 4, 
        /// <summary>
        /// netted collateral
        /// </summary>
        XVA_CCS = 8
    }
}
