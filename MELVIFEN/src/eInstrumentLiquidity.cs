using System.Text.Json.Serialization;

namespace MELVIFEN
{
    /// <summary>
    /// how easy it is to trade an instrument
    /// </summary>
    [JsonConverter(typeof(EnumToStringJsonConverter<eInstrumentLiquidity>))]
    public enum eInstrumentLiquidity
    {
        /// <summary>
        /// exchange traded asset - easy to trade
        /// </summary>
        ExchangeTraded = 0,
        /// <summary>
        /// non-exchange traded asset - not easy to trade
        /// </summary>
        NonExchangeTraded,
        /// <summary>
        /// non-traded asset - extremely difficult to trade
        /// </summary>
        Private
    }
}
