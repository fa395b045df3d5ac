using System.ComponentModel;
using MELVIFEN;

namespace MELVIFEN.ViewModels
{
  /// <summary>
  /// Bulk changes to how yield curves are built; only some members carry display keys.
  /// </summary>
  [HasDescription]
  public enum eYieldCurvesBulkTransformation
  {
    /// <summary>
    /// Switch all Swap curves to be outrights curves
    /// </summary>
    AllSwapCurvesAsOutright,

    /// <summary>
    /// All swap curves to be treated as spread versus main swap curve, main swap curve are switched
    /// back to outright curves ie considered as standard swap curves
    /// </summary>
    [Description("TT_SwapCurvesAsSpreadVsMainSwapCurve")]
    SwapCurvesAsSpreadVsMainSwapCurve,

    /// <summary>
    /// All swap curves to be treated as spread versus main discount curve, main discount curves are
    /// switched back to outright curves ie considered as standard discount curves
    /// </summary>
    [Description("TT_SwapCurvesAsSpreadVsMainDiscountCurve")]
    SwapCurvesAsSpreadVsDiscountCurve, 

    /// <summary>
    /// All swap curves to be treated as spread versus bond curve, bond curves are switched back to
    /// outright curves ie considered as bond curves (market gov bond or credit bond)
    /// </summary>
    [Description("TT_SwapCurvesAsSpreadVsBondCurve")]
    SwapCurvesAsSpreadVsBondCurve,
    /// <summary>
    /// Switch all discount curves to be considered as outright curves
    /// </summary>
    DiscountCurvesAsOutright,       /// <summary>

    /// Switch all bond curves to be considered as outright curves
    /// </summary>
    [Description("TT_BondCurvesAsOutright")]
    BondCurvesAsOutright,           /// <summary>

    /// Switch all bond curves to be considered as spreads vs main swap curve
    /// </summary>
    [Description("TT_BondCurvesAsAssetSwapSpreadVsMainSwapCurve")]
    BondCurvesAsAssetSwapSpreadVsMainSwapCurve,     /// <summary>

    /// Switch all bond curves to be considered as spread versus main discount curve
    /// </summary>
    BondCurvesAsAssetSwapSpreadVsDiscountCurve,     /// <summary>

    /// Switch all credit curves to be considered as spread versus main discount curve
    /// </summary>
    RatingCurvesAsSpreadVsDiscountCurve,    /// <summary>

    /// Switch all cross currencies curves to be considered as spread versus FX
    /// </summary>
    CrossCurrencyAsFX,

    /// <summary>
    /// Only member here with no summary.
    /// </summary>
    SwitchToNewDiscount,

    /// <summary>
    /// Switch all RFR discount curves to OIS discount curves
    /// </summary>
    SwitchDiscountToOIS,

    /// <summary>
    /// Switch all OIS discount curves to RFR discount curves
    /// </summary>
    SwitchDiscountToRFR,

    /// <summary>
    /// Switch all IBORs to RFR equivalents
    /// </summary>
    SwitchIBORToRFR,

    /// <summary>
    /// Switch all XCCY curves to RFR equivalents
    /// </summary>
    [Description("TT_SwitchXCCYToRFR")]
    SwitchXCCYToRFR
  };

}
