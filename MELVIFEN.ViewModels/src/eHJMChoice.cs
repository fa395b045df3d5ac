/*
 * No is 0, so an unset value means No.
 */
using MELVIFEN;

namespace MELVIFEN.ViewModels
{
  public enum eHJMChoice { No, DeterministicRates, StochasticRates } ;
}
