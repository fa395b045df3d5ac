/*
 * Names three liquidity indicator codes, 1 through 3; zero is not a member.
 */
namespace MELVIFEN.FIX44;

public enum eLastLiquidityInd
{
    AddedLiquidity = 1,
    RemovedLiquidity = 2,
    LiquidityRoutedOut = 3
}
