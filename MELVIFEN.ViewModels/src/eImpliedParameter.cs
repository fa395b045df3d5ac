/*
 * Eleven implied quantities with implicit values, Spot at 0 through Credit_Quoted_Spread at 10.
 */
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  public enum eImpliedParameter
  {
    Spot, 
    Forward, 
    Yield, 
    IR_Volatility, 
    FX_Volatility, 
    EQ_Volatility,
    CO_Volatility,
    CC_Volatility,
    CR_Volatility,
    SO_Correlation, 
    Credit_Quoted_Spread
  } ;
}
