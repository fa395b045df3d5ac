/*
 * Ways risk can be re-expressed: tenor sets, notional, vega, gamma or delta equivalents, smile
 * conventions and display in the risk currency.
 */
namespace MELVIFEN
{
    public enum eRiskTransformation
    {
        FullTenors, ReducedTenors, ForwardTenors, BondFutureEquivalent,
        MultiLevelProjection,
        NotionalEquivalent, FXCashEquivalent,
        VegaEquivalent, GammaEquivalent, ThetaEquivalent, MultiplicativeVega,
        MultiplicativeDelta, IRDeltaEquivalent, SpotMultiplicativeDeltaEquivalent,
        BetaConstantSmile, ShiftConstantSmile,
        DisplayInRiskCcy,
        Delta
    }
}
