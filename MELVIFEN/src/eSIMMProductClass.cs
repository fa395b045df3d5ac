using System.Text.Json.Serialization;

namespace MELVIFEN
{
    /// <summary>
    /// 5 SIMM product classes
    /// </summary>
    [JsonConverter(typeof(EnumToStringJsonConverter<eSIMMProductClass>))]
    public enum eSIMMProductClass
    {
        /// <summary>
        /// a sum of other enum
        /// </summary>
        None = 0,
        /// <summary>
        /// RatesFX is 1 because None takes 0, so an unset class is None.
        /// </summary>
        RatesFX,
        Credit,
        Equity,
        Commodity
    }
}
