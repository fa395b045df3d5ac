/*
 * Builds the variance swap editor from its view model, choosing the main grid's fields by deal
 * type and then filling the settlement and barrier grids, all from Legs[0].
 */
using MELVIFEN;
using MELVIFEN.ViewModels;
using System.Windows.Controls;

namespace IXLATRA
{
    public partial class AssetVarianceSwapView : UserControl
    {
        public AssetVarianceSwapView(AssetVarianceSwapViewModel dvm)
        {
            // InitializeComponent creates gridMain and the other named elements, so it has to come
            // before the BuildGrid calls.
            InitializeComponent();
            DataContext = dvm;

            // Main grid
            if (dvm.Type == eDealType.Fx_Variance_Swap)
            {
                // In all three layouts, Strike and VegaOrVarianceNotional are paired by position
                // with VolatilityStrike and Notional in the second array.
                LegFactory.BuildGrid(gridMain, 100, 120, dvm.Legs[0],
                    ["Buy_Sell", "UnderlyingType", "Type", "Underlying", "Start_Date", "End_Date", "Strike", "NotionalType", "VegaOrVarianceNotional", "Pay_CCY"],
                    [null, "UnderlyingType", "Type", "Underlying", "Start_Date", "End_Date", "VolatilityStrike", "NotionalType", "Notional", "Pay_CCY"]);
            }
            else if (dvm.Type == eDealType.Equity_Variance_Swap)
            {
                LegFactory.BuildGrid(gridMain, 100, 120, dvm.Legs[0],
                    ["Buy_Sell", "UnderlyingType", "Type", "Underlying", "Denomination_CCY", "EquityParams.IncludeDividends", "Start_Date", "End_Date", "Strike", "NotionalType", "VegaOrVarianceNotional", "Pay_CCY"],
                    [null, "UnderlyingType", "Type", "Underlying", null, "IncludeDividends", "Start_Date", "End_Date", "VolatilityStrike", "NotionalType", "Notional", "Pay_CCY"]);
            }
            else
            {
                LegFactory.BuildGrid(gridMain, 100, 120, dvm.Legs[0],
                    ["Buy_Sell", "UnderlyingType", "Type", "Underlying", "Denomination_CCY", "Start_Date", "End_Date", "Strike", "NotionalType", "VegaOrVarianceNotional", "Pay_CCY"],
                    [null, "UnderlyingType", "Type", "Underlying", null, "Start_Date", "End_Date", "VolatilityStrike", "NotionalType", "Notional", "Pay_CCY"]);
            }

            // Settlement grid
            LegFactory.BuildGrid(gridSettlement, 90, 110, dvm.Legs[0], ["Payment_Gap", "Calendar", "Fixing_Ref"]);

            // Barrier grid
            LegFactory.BuildGrid(gridBarrier, 100, 120, dvm.Legs[0], ["Margin", "Barrier", "Barrier2"]);
            // The section holding the margin and barrier levels opens for every type except
            // American.
            if (dvm.Legs[0].Type_ != eType.American)
            {
                barrierExpander.IsExpanded = true;
            }
        }
    }
}
