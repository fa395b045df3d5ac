/*
 * Fills a bond option's main grid from Legs[0] and its premium grid from Legs[1], so two legs are
 * required.
 */
using MELVIFEN.ViewModels;
using System.Windows.Controls;

namespace IXLATRA
{
    public partial class BondOptionView : UserControl
    {
        public BondOptionView(BondOptionViewModel dvm)
        {
            InitializeComponent();
            DataContext = dvm;

            // Main grid
            LegFactory.BuildGrid(gridMain, 100, 150, dvm.Legs[0],
                ["Buy_Sell", "Type", "Underlying", "Expiry_Date", "Strike", "Margin", "Notional", "Settlement"],
                [null, null, "Bond"]);

            // Premium grid
            LegFactory.BuildGrid(gridPremium, 90, 110, dvm.Legs[1], ["Notional", "Pay_CCY", "End_Date", "Roll_Convention", "Calendar"],
                ["Premium", "Ccy", "Date", "Roll", "Calendar"]);
        }
    }
}
