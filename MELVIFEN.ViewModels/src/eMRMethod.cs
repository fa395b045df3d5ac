/*
 * Basel is 0 and the default; FRTB_SA is 1 and FRTB_IMA is 2.
 */
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  public enum eMRMethod
  {
    Basel,
    FRTB_SA,
    FRTB_IMA
  }
}
