/*
 * FRTB SA risk types with fixed integers 0 to 25, converted for JSON through
 * EnumToStringJsonConverter.
 */
using System.Text.Json.Serialization;

namespace MELVIFEN
{
    [JsonConverter(typeof(EnumToStringJsonConverter<eFRTBSARiskType>))]
    public enum eFRTBSARiskType
    {
        GIRR_DELTA = 0,
        GIRR_VEGA = 1,
        GIRR_CURV = 2,
        /// <summary>
        /// CSR has NS, SNC and SC groups, each with DELTA, VEGA and CURV entries.
        /// </summary>
        CSR_NS_DELTA = 3,
        CSR_NS_VEGA = 4,
        CSR_NS_CURV = 5,
        CSR_SNC_DELTA = 6,
        CSR_SNC_VEGA = 7,
        CSR_SNC_CURV = 8,
        CSR_SC_DELTA = 9,
        CSR_SC_VEGA = 10,
        CSR_SC_CURV = 11,
        EQ_DELTA = 12,
        EQ_VEGA = 13,
        EQ_CURV = 14,
        COMM_DELTA = 15,
        COMM_VEGA = 16,
        COMM_CURV = 17,
        FX_DELTA = 18,
        FX_VEGA = 19,
        FX_CURV = 20,
        /// <summary>
        /// DRC and RRAO entries carry no DELTA, VEGA or CURV suffix.
        /// </summary>
        DRC_NS = 21,
        DRC_SNC = 22,
        DRC_SC = 23,
        RRAO_1_PERCENT = 24,
        RRAO_01_PERCENT = 25,
    }
}
