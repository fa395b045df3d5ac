using System;
using System.ComponentModel;
using System.Text.Json.Serialization;

namespace MELVIFEN
{
    /// <summary>
    /// a selection of products to be aggregated
    /// </summary>
    [Flags]
    [HasDescription]
    [JsonConverter(typeof(EnumToStringJsonConverter<eXVAMeasure>))]
    public enum eXVAMeasure
    {
        /// <summary>
        /// not applicable
        /// </summary>
        None = 0,
        /// <summary>
        /// credit value adjusment for unmatched products
        /// </summary>
        [Description("TT_CVA")] CVA = 1,
        /// <summary>
        /// debit value adjusment for unmatched products
        /// </summary>
        [Description("TT_DVA")] DVA = 2,
        /// <summary>
        /// funding value adjusment for unmatched products
        /// </summary>
        [Description("TT_FVA")] FVA = 4,
        /// <summary>
        /// margin value adjusment for unmatched products
        /// </summary>
        [Description("TT_MVA")] MVA = 8,
        /// <summary>
        /// captial value adjusment for unmatched IM only
        /// </summary>
        [Description("TT_KVA_mr")] KVA_mr = 16,
        /// <summary>
        /// captial value adjusment for unmatched CCR only
        /// </summary>
        [Description("TT_KVA_ccr")] KVA_ccr = 32,
        /// <summary>
        /// captial value adjusment for unmatched CVA only
        /// </summary>
        [Description("TT_KVA_cva")] KVA_cva = 64,
        /// <summary>
        /// CVA + DVA + FVA + MVA + KVA
        /// </summary>
        All = CVA | DVA | FVA | MVA | KVA_ccr | KVA_mr | KVA_cva
    }
}
