/*
 * Chart output choices for base correlation, each tagged with a localization key for its
 * description text.
 */
using System.ComponentModel;

namespace MELVIFEN.ViewModels;

/// <summary>
/// Describes the output type for credit base correlation
/// </summary>
[HasDescription]
public enum eBaseCorrelationChartOutput
{
    /// <summary>
    /// nameof keeps each key in step with the LocalizationService member it names.
    /// </summary>
    [Description(nameof(LocalizationService.TT_BaseCorrelation))]
    BaseCorrelation,
    [Description(nameof(LocalizationService.TT_TrancheletSpread))]
    TrancheletSpread,
    [Description(nameof(LocalizationService.TT_ExpectedTrancheLoss))]
    ExpectedTrancheLoss,
    [Description(nameof(LocalizationService.TT_LossDensity))]
    LossDensity
}
