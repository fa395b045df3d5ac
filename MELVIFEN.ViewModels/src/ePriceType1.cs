/*
 * Five three-letter codes, PRC at 0 through NON at 4; NON is not the default.
 */
using MELVIFEN;

namespace MELVIFEN.ViewModels
{
  public enum ePriceType1
  {
    PRC,              
    BPS,              
    PCT,              
    BND,              
    NON              
  } ;
}
