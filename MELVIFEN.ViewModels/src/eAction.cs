using System;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Bit flags; All = 1|2|4|8 = 15, and Update (16) stands apart from it. A new action needs the next
/// power of two, 32.
/// </summary>
[Flags]
public enum eAction
{
    /// <summary>
    /// Zero means no action is allowed.
    /// </summary>
    None = 0,
    Add = 1, Remove = 2, Duplicate = 4, Move = 8,
    All = Add | Remove | Duplicate | Move,
    Update = 16
}
