using System.ComponentModel;
using System.Text.Json.Serialization;

namespace MELVIFEN
{
    /// <summary>
    /// None comes first at 0, so a missing or unknown type reads as None. Only CTP has a
    /// Description label.
    /// </summary>
    [HasDescription]
    [JsonConverter(typeof(EnumToStringJsonConverter<eSecuritisationType>))]
    public enum eSecuritisationType
    {
        /// <summary>
        /// not a CDS or data unknown, e.g. built using ABX 06
        /// </summary>
        None, 
        /// <summary>
        /// covering case or credit default index, with index amount having weight different from 1/N, with N being the number of components
        /// </summary>
        [Description("TT_CTP")] CTP,
        /// <summary>
        /// covering mostly case of single name or credit default index with index amount can be equal to 1/N
        /// </summary>
        NonCTP
    }
}
