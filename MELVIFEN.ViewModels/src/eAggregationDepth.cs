using System.ComponentModel;

namespace MELVIFEN.ViewModels;

/// <summary>
/// View at the level of the deal, or print the items inside of a composite deal.
/// </summary>
[HasDescription]
public enum eAggregationDepth
{
    /// <summary>
    /// The description is a localization key, taken through nameof so that it follows renames.
    /// </summary>
    [Description(nameof(LocalizationService.TT_Depth_Deal))]
    Deal,
    [Description(nameof(LocalizationService.TT_Depth_Item))]
    Item,
}
