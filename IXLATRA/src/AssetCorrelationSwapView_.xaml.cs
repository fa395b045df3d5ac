/*
 * Fills the correlation swap leg form: after loading the markup and binding the view model, it
 * builds a seven-field main grid and a two-field settlement grid from dvm.Legs[0], passing null as
 * the paired name list in both, so the view model needs at least one leg.
 */
using System.Windows.Controls;
using MELVIFEN;
using MELVIFEN.ViewModels;

namespace IXLATRA
{
    public partial class AssetCorrelationSwapView : UserControl
    {
        public AssetCorrelationSwapView(AssetCorrelationSwapViewModel dvm)
        {
            InitializeComponent();
            this.DataContext = dvm;

            // Header and value widths of 100 and 120 here differ from the 90 and 110 used for the
            // settlement grid.
            LegFactory.BuildGrid(
                this.gridMain,
                100,
                120,
                dvm.Legs[0],
                new string[] {
                    "Buy_Sell",
                    "Underlying",
                    "Start_Date",
                    "End_Date",
                    "Strike",
                    "Notional",
                    "Pay_CCY",
                },
                null
            );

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
