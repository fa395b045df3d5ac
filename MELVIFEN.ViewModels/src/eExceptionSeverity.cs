using System;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Describes all severity type of exceptions (<see cref="MELVIFEN.Shared.BusinessException"/>) than can happen
/// </summary>
public enum eExceptionSeverity 
{ 
    /// <summary>
    /// The operation has been cancelled by the user. Severity 0
    /// </summary>
    CancelledByUser,

    /// <summary>
    /// Exception is caught internally, by a try/catch block, typically for an external feed or a web service call
    /// which is invisible to the user. The partial calculation is interrupted and the exception is
    /// logged. Severity 1
    /// </summary>
    Timeout,

    /// <summary>
    /// The partial calculation is interrupted and an exception bubbles until the UI so the
    /// user is notified. Severity 2
    /// </summary>
    Log, 

    /// <summary>
    /// Exception indicating an internal severe bug. Severity 3
    /// </summary>
    Severe
}
