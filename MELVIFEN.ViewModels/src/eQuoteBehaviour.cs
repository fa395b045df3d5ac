/*
 * Fail is 0, so an unset value means Fail; PV is 1.
 */
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  public enum eQuoteBehaviour { Fail, PV };
}
