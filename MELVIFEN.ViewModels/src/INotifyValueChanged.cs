using System;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Denotes an object notifying when its value has changed
/// </summary>
public interface INotifyValueChanged
{
    /// <summary>
    /// Uses plain EventHandler, so no old or new value is passed; handlers read the current value
    /// themselves.
    /// </summary>
    event EventHandler ValueChanged;
}
