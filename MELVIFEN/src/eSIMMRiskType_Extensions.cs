/*
 * Extension methods on SIMM risk types: one maps a type to its asset class, the other flags
 * parameter and margin types.
 */
using System;
using static MELVIFEN.eAssetClass;
using static MELVIFEN.eSIMMRiskType;

namespace MELVIFEN;

public static class eSIMMRiskType_Extensions
{
    /// <summary>
    /// Volatility, basis and correlation types map to their underlying's class; any type not
    /// listed, including the four IsAdditionalParam flags, throws ArgumentException.
    /// </summary>
    public static eAssetClass GetAssetClass(this eSIMMRiskType type)
    {
        return type switch
        {
            Risk_IRCurve or Risk_Inflation or Risk_XCcyBasis or Risk_IRVol or Risk_InflationVol => IR,
            Risk_FX or Risk_FXVol => FX,
            Risk_CreditQ or Risk_CreditVol or Risk_BaseCorr or Risk_CreditNonQ or Risk_CreditVolNonQ => Credit,
            Risk_Equity or Risk_EquityVol => Equity,
            Risk_Commodity or Risk_CommodityVol => Commodities,
            _ => throw new ArgumentException("Invalid Argument", nameof(type))
        };
    }
    /// <summary>
    /// True only for curvature parameters and the delta, vega and curvature margin types.
    /// </summary>
    public static bool IsAdditionalParam(this eSIMMRiskType type)
    {
        switch (type)
        {
            case Risk_CurvatureParameters:
            case Risk_DeltaMargin:
            case Risk_VegaMargin: 
            case Risk_CurvatureMargin:
                return true;
            default:
                return false;
        }
    }
}
