using System;
using MELVIFEN;
namespace MELVIFEN.ViewModels
{
  /// <summary>
  /// Automatic parameter resets; no explicit values, so new members go at the end.
  /// </summary>
  public enum eResetParams
  {
    /// <summary>
    /// Let Strike option recalculate automatically. Should always be true for fresh Reports (GUI), by false when recompiling older files with strikes.
    /// </summary>
    RecalculateStrikes,

    /// <summary>
    /// Let paramsbe reset automatically for some products using Schedules
    /// </summary>
    ResetScheduleDetails,

    /// <summary>
    /// Let paramsbe reset automatically for Swaps basis ((PeriodicityBasis)
    /// </summary>
    ResetPeriodBasis,

    /// <summary>
    /// Let params be reset automatically for some products using fixing details (Index + Calendar)
    /// </summary>
    ResetFixingDetails

  } ;
}
