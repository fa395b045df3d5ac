/*
 * Standard is 0 and the default, Low is 1 and UltraLow is 2.
 */
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  public enum eLatency
  {
    Standard,
    Low,
    UltraLow
  } ;
}
