using System;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Marked as flags but numbered 0, 1 and 2 in order. OnlyThisView is 0, the empty set, and
/// Ancestors|Dependencies gives 3.
/// </summary>
[Flags]
public enum eCalculationType 
{ 
    /// <summary>
    /// Only calculate this model
    /// </summary>
    OnlyThisView,

    /// <summary>
    /// Calculate also the model view(s) this model depends on
    /// </summary>
    Ancestors,

    /// <summary>
    /// Calculate also the model views that depend on this one
    /// </summary>
    Dependencies
}
