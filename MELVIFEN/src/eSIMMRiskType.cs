/*
 * Names the SIMM risk factor types plus notional and parameter entries; JSON goes through
 * EnumToStringJsonConverter.
 */
using System.Diagnostics.Metrics;
using System.Text.Json.Serialization;

namespace MELVIFEN
{
    /// <summary>
    /// risk factor types
    /// </summary>
    [JsonConverter(typeof(EnumToStringJsonConverter<eSIMMRiskType>))]
    public enum eSIMMRiskType
    {
        Risk_IRCurve, Risk_Inflation, Risk_XCcyBasis, Risk_IRVol, Risk_InflationVol, Risk_FX, Risk_FXVol, Risk_CreditQ, Risk_CreditVol, Risk_BaseCorr, Risk_Equity, Risk_EquityVol,
        Risk_Commodity, Risk_CommodityVol, Risk_CreditNonQ, Risk_CreditVolNonQ,
        /// <summary>
        /// These four are notional and parameter entries rather than Risk_ factor types.
        /// </summary>
        Notional, Param_AddOnFixedAmount, Param_AddOnNotionalFactor, Param_ProductClassMultiplier
    }
}
