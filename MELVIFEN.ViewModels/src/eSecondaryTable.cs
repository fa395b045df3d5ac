/*
 * Eight secondary tables with implicit values, Params at 0 through YieldCurveTurns at 7;
 * reordering renumbers them.
 */
using MELVIFEN;

namespace MELVIFEN.ViewModels
{
  public enum eSecondaryTable
  {
    Params,
    AssetVolEventWeights,
    AssetVolFixingRefWeights,
    AssetVolStickiness,
    CreditCurveQuanto,
    CreditCurveRestructuring,
    CreditCurveSeniority,
    YieldCurveTurns
  };
}
