using System;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Bit flags; All = 1|2|4|8 = 15. A new action needs the next power of two, 16, and must also be
/// added to All.
/// </summary>
[Flags]
public enum eAction
{
    /// <summary>
    /// Zero means no action is allowed.
    /// </summary>
    None = 0,
    Add = 1, Remove = 2, Duplicate = 4, Move = 8,
    All = Add | Remove | Duplicate | Move
}
