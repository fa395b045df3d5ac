/*
 * Five view types, PerDeal at 0 and the default through Global at 4.
 */
using MELVIFEN;

namespace MELVIFEN.ViewModels
{
  public enum ePtfViewType
  {
    PerDeal,
    PerScenario,
    SourceBased,
    EntirelySourceBased,
    Global
  } ;


}
