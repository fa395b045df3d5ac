/*
 * Only StrikeAndAmortRate carries a Description; Strike, Margin and Barrier are 0, 1 and 2, as in
 * eFormulaTarget.
 */
using System.ComponentModel;
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  [HasDescription]
  public enum eSolverSource
  {
    Strike,
    Margin,
    Barrier,
    Barrier2,
    Notional,
    Leverage,
    Amort_Rate,
    [Description("TT_StrikeAndAmortRate")]
    StrikeAndAmortRate
  } ;
}
