using System;
using System.Linq;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Describes the view model behaviour
/// </summary>
[Flags]
public enum eBehaviour
{
    /// <summary>
    /// Bit flags, each a distinct power of two up to 16384; a new flag should use 32768.
    /// </summary>
    None = 0,
    AllowGrouping = 1,
    CanAddNewRow = 2,
    AllowMultipleSelection = 4,
    ShowAutoFilterRow = 8,
    AddToSelection = 16,

    /// <summary>
    /// Better use <see cref="AddToSelection"/>
    /// </summary>
    EditInWindow = 32,

    /// <summary>
    /// This prevents <em>from constructing the view model collection upon deserialization</em>
    /// </summary>
    DoNotDeserializeWithCreator = 64,

    /// <summary>
    /// This prevents <em>from clearing the view model collection before upon deserialization</em>
    /// </summary>
    DoNotClearBeforeDeserialization = 128,
    /// <summary>
    /// Flags are combined, so several behaviours can hold at once.
    /// </summary>
    DoNotAllowClearAll = 256,
    ClearOnResetDefaults = 512,
    CanResetDefaults = 1024,
    CanResetSelectionDefaults = 2048,
    /// <summary>
    /// 4096 = 2^12.
    /// </summary>
    AutoHideColumns= 4096,
    ShowView = 8192,
    Column = 16384
    
}
