using System.ComponentModel;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Describes what to do when the structure of the source and of the target differ
/// </summary>
[HasDescription]
public enum eActionOnStructureMismatch
{
    /// <summary>
    /// The descriptions are localization keys, not display text.
    /// </summary>
    [Description("TT_Skip")]
    Skip,
    [Description("TT_KeepSourceStructure")]
    KeepSourceStructure,
    [Description("TT_KeepTargetStructure")]
    KeepTargetStructure,
    [Description("TT_KeepTargetStructureAndTenors")]
    KeepTargetStructureAndTenors,
}
