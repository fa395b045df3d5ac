using System.Text.Json.Serialization;

namespace MELVIFEN
{
    /// <summary>
    /// what is the payoff i.e. whether a product is an option or not, and at what strike and barrier
    /// </summary>
    [JsonConverter(typeof(EnumToStringJsonConverter<ePayOff>))]
    public enum ePayOff
    {
        /// <summary>
        /// Fixed is 0 and is the payoff of an unset field. No member has an explicit number, so the
        /// order sets each value.
        /// </summary>
        Fixed, Float, Forward, 
        Call, Put, DigitCall, DigitPut, DigitRange, 
        Straddle, Strangle, Collar, Capped, Floored, Collared, CallSpread, PutSpread,
        CallUpAndOut, CallUpAndIn, PutDownAndOut, PutDownAndIn,
        CallDownAndOut, CallDownAndIn, PutUpAndOut, PutUpAndIn,
        DigitTouch,
        LookbackCall, LookbackPut,
        Corridor,
        Conditional,
        Premium, Protection,
        Swing,
        CALL,
        PUT,
        Vanilla
    }

    /// <summary>
    /// what family of product it is
    /// </summary>
    public enum ePayOffFamily
    {
        /// <summary>
        /// Option is 0, the default family.
        /// </summary>
        Option,
        Swaption,
        CapFloor
    }
}
