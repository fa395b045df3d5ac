/*
 * Exchange is 0 and the default; Bloomberg is 1.
 */
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  public enum eForwardSource
  {
    Exchange,
    Bloomberg
  };
}
