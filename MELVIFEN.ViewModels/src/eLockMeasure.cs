/*
 * Seven lockable measures with implicit values, Price at 0 through ATMCorrel at 6.
 */
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  public enum eLockMeasure
  {
    Price,
    Smile,
    Volatility,
    ATMPrice,
    ATMVol,
    Correlation,
    ATMCorrel
  };
}
