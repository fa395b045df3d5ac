/*
 * Builds the editing form for one deal leg by filling three grids from the view model's first leg:
 * a main grid whose field list depends on whether the underlying is an FXBasket, a barrier grid
 * and a settlement grid. Each grid is built by LegFactory.BuildGrid from a header width, a value
 * width, the leg, a list of field names and a second list paired with it by position. After the
 * barrier grid is built, the barrier expander opens when the leg's type reports barrier, lookback
 * or touch features.
 */
using System.Windows.Controls;
using MELVIFEN;
using MELVIFEN.ViewModels;

namespace IXLATRA
{
    public partial class AssetBestOfView : UserControl
    {
        /// <summary>
        /// Requires a non-null view model with at least one leg, since every grid reads
        /// dvm.Legs[0].
        /// </summary>
        public AssetBestOfView(AssetBestOfViewModel dvm)
        {
            // Must come before the grid calls, because gridMain, gridBarrier, gridSettlement and
            // barrierExpander are named XAML elements that exist only once the markup is loaded.
            InitializeComponent();
            // Controls that BuildGrid adds below inherit this DataContext from the view.
            this.DataContext = dvm;

            // Option legs ----------------
            double headerWidthDef = 150;
            // These widths are shared by the main and barrier grids; the settlement grid passes
            // its own 90 and 110.
            double valueWidthDef = 120;

            // set up for FX baskets
            if (dvm.Und is FXBasket)
            {
                // Ten fields; the two lists line up by index, with null where no paired name is
                // given, as for Buy_Sell and StrikeFixingDate.
                LegFactory.BuildGrid(
                    this.gridMain,
                    headerWidthDef,
                    valueWidthDef,
                    dvm.Legs[0],
                    new string[] {
                        "Buy_Sell",
                        "PayOffType",
                        "Type",
                        "Underlying",
                        "StrikeFixingDate",
                        "Expiry_Date",
                        "Strike",
                        "Margin",
                        "Notional",
                        "Pay_CCY",
                    },
                    new string[] {
                        null,
                        "UnderlyingType",
                        "Type",
                        "Underlying",
                        null,
                        "OptionExpiryDate",
                        "Strike",
                        "Margin",
                        "Notional",
                        "Pay_CCY",
                    }
                );
            }
            else // set up for regular assets (multi checkbox) ... multi checkbox is only assigned for non Fx basket; hence the if (below)
            {
                // Same as the FX basket list, with EquityParams.IncludeDividends inserted fifth in
                // the first list and IncludeDividends in the same slot of the second, giving
                // eleven pairs.
                LegFactory.BuildGrid(
                    this.gridMain,
                    headerWidthDef,
                    valueWidthDef,
                    dvm.Legs[0],
                    new string[] {
                        "Buy_Sell",
                        "PayOffType",
                        "Type",
                        "Underlying",
                        "EquityParams.IncludeDividends",
                        "StrikeFixingDate",
                        "Expiry_Date",
                        "Strike",
                        "Margin",
                        "Notional",
                        "Pay_CCY",
                    },
                    new string[] {
                        null,
                        "UnderlyingType",
                        "Type",
                        "Underlying",
                        "IncludeDividends",
                        null,
                        "OptionExpiryDate",
                        "Strike",
                        "Margin",
                        "Notional",
                        "Pay_CCY",
                    }
                );
            }

            // generate barrier leg row
            LegFactory.BuildGrid(
                this.gridBarrier,
                headerWidthDef,
                valueWidthDef,
                dvm.Legs[0],
                new string[] {
                    "Barrier_Type",
                    "Barrier_Style",
                    "Barrier_Observation",
                    "Barrier",
                    "Barrier2", 
                    "Start_Date",
                    "End_Date"
                },
                new string[] {
                    null,
                    null,
                    null,
                    null,
                     null,
                     "WindowStart",
                     "WindowEnd"
                }
            );

            // this allows expander to appear expanded when loaded, if it's an object that is barrier style
            var objCheck = dvm.Legs[0].Type_;
            // This only ever sets IsExpanded to true, so for other types the expander keeps
            // whatever state the XAML gives it.
            if (objCheck.IsBarrier() || objCheck.IsLookback() || objCheck.IsTouch())
            {
                this.barrierExpander.IsExpanded = true;
            }

            // generate the leg settlement row
            LegFactory.BuildGrid(
                this.gridSettlement, 
                90, 
                110,
                dvm.Legs[0],
                new string[] {
                    "Payment_Gap",
                    "Calendar",
                },
                null
            );
        }
    }
}
