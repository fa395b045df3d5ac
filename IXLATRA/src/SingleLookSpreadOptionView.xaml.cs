/*
 * Builds the spread option entry view. The first leg feeds the main and settlement grids and the
 * second leg feeds the premium grid, so Legs needs at least two entries. In the settlement and
 * premium calls, the second array pairs position by position with the property names.
 */
using System.Windows.Controls;
using MELVIFEN.ViewModels;

namespace IXLATRA
{
    public partial class SingleLookSpreadOptionView : UserControl
    {
        public SingleLookSpreadOptionView(SingleLookSpreadOptionViewModel dvm)
        {
            InitializeComponent();
            this.DataContext = dvm;

            LegFactory.BuildGrid(this.gridMain, 100, 110, dvm.Legs[0], new string[] { "Buy_Sell", "Type", "Underlying", "Expiry_Date", "Strike", "Margin", "Notional", "Pay_CCY" });
            LegFactory.BuildGrid(this.gridSettlement, 120, 110, dvm.Legs[0], new string[] { "Fixing_Calendar", "Payment_Gap", "Calendar", "Fixing_Ref" }, new string[] { null, null, "Calendar", null });
            LegFactory.BuildGrid(this.gridPremium, 90, 110, dvm.Legs[1], new string[] { "Notional", "Pay_CCY", "End_Date", "Roll_Convention", "Calendar" }, new string[] { "Premium", "Ccy", "Date", "Roll", "Calendar" });
        }
    }
}
