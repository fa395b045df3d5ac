/*
 * Converting a rate from x100 to x1 divides by 100, so 5 becomes 0.05.
 */
using MELVIFEN;
using System.ComponentModel;

namespace MELVIFEN.ViewModels
{
  [HasDescription]
  public enum eRateFormat
  {
    [Description("5% represented as 0.05")]
    x1,
    [Description("5% represented as 5")]
    x100
  };
}
