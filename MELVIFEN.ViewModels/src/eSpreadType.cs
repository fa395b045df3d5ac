/*
 * Difference is 0 and the default; Ratio is 1.
 */
using MELVIFEN;

namespace MELVIFEN.ViewModels
{
  public enum eSpreadType
  {
    Difference,
    Ratio
  };
}
