/*
 * Unknown is 0, so an unset value means Unknown, which is distinct from None at 5.
 */
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  public enum eSDRCollat
  {
      Unknown,
      Cleared,
      Full,
      Partial,
      OneWay,
      None
  } ;
}
