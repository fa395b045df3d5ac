/*
 * FRTB CVA risk types with fixed integers 0 to 12, converted for JSON through
 * EnumToStringJsonConverter.
 */
using System.Text.Json.Serialization;

namespace MELVIFEN
{
    [JsonConverter(typeof(EnumToStringJsonConverter<eFRTBCVARiskType>))]
    public enum eFRTBCVARiskType
    {
        /// <summary>
        /// Explicit values keep each integer stable if members are reordered.
        /// </summary>
        GIRR_DELTA = 0,
        GIRR_VEGA = 1,
        CSR_REF_DELTA = 2,
        CSR_REF_VEGA = 3,
        CSR_CPY_DELTA = 4,
        EQ_DELTA = 5,
        EQ_VEGA = 6,
        COMM_DELTA = 7,
        COMM_VEGA = 8,
        FX_DELTA = 9,
        FX_VEGA = 10,
        BA_EXPOSURE = 11,
        BA_HEDGE = 12,
    }
}
