using System;
using System.Linq;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Describes all errors than can occur when contributing instantaneous quotes from a market feed
/// </summary>
[Flags]
public enum eFeedError
{
    /// <summary>
    /// Zero means no feed error.
    /// </summary>
    None = 0,
    NotStarted = 1,
    Connection = 2,
    NotMapped = 4,
    Boundaries = 8,
    /// <summary>
    /// All = 1|2|4|8 = 15. A new error needs 16 and must also be added to All.
    /// </summary>
    All = NotStarted | Connection | NotMapped | Boundaries,
    /// <summary>
    /// An error of the contributed row itself rather than of its feed.
    /// </summary>
    AnyError = 16
}
