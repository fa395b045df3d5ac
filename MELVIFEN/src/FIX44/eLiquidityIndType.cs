/*
 * Names four liquidity indicator kinds, coded 1 through 4; there is no zero member.
 */
namespace MELVIFEN.FIX44;

public enum eLiquidityIndType
{
    FiveDayMovingAverage = 1,
    TwentyDayMovingAverage = 2,
    NormalMarketSize = 3,
    Other = 4
}
