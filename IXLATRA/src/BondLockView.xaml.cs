/*
 * Builds a bond lock editor whose main and settlement grids both read Legs[0], so only one leg is
 * needed.
 */
using MELVIFEN.ViewModels;
using System.Windows.Controls;

namespace IXLATRA
{
    public partial class BondLockView : UserControl
    {
        public BondLockView(BondLockViewModel dvm)
        {
            InitializeComponent();
            DataContext = dvm;

            // Main grid
            LegFactory.BuildGrid(gridMain, 100, 150, dvm.Legs[0],
                ["SubType", "Underlying", "Expiry_Date", "Strike", "Notional", "Pay_CCY"],
                ["Type", "Bond", "Expiry_Date", "Strike", "Notional", "Pay_CCY"]);

            // Settlement grid
            LegFactory.BuildGrid(gridSettlement, 100, 110, dvm.Legs[0],
                ["Payment_Gap", "Calendar"],
                [null, "Payment_Calendar"]);
        }
    }
}
