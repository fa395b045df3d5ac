/*
 * Three conventions with implicit values: rvm at 0, risk at 1, riskViewModel at 2.
 */
using MELVIFEN;

namespace MELVIFEN.ViewModels
{
  public enum eNamingConvention
  {
    rvm,
    risk,
    riskViewModel
  };
}
