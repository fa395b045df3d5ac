/*
 * None is 0, so an unset value means no incremental deals.
 */
using MELVIFEN;

namespace MELVIFEN.ViewModels
{
  public enum eIncrementalDealType { None, NewDeals, Perimeter };
}
