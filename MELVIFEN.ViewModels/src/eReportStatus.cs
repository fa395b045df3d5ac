using MELVIFEN;
using System.ComponentModel;

namespace MELVIFEN.ViewModels
{
  /// <summary>
  /// Explicit values 0 and 1 fix the stored integer of each report status.
  /// </summary>
  [HasDescription]
  public enum eReportStatus
  {
    [Description("New_trade")]
    NEWT = 0,

    [Description("Cancellation")]                              // Correction of a trade that has been accepted by a SDR
    CANC = 1
  } ;
}
