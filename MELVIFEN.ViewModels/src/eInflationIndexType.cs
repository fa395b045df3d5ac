using System;
using MELVIFEN;
using System.ComponentModel;
namespace MELVIFEN.ViewModels
{
  /// <summary>
  /// Inflation index granularity; the descriptions are display text keys.
  /// </summary>
  [HasDescription]
  public enum eInflationIndexType
  {
    [Description("TT_CPI")]
    CPI,        //!< Consumer Price Index (one level of inflation per month)
    [Description("TT_DRI")]
    DRI         //!< Daily Reference Index (one level of inflation per day)
  } ;
}
