/*
 * Builds four grids in the constructor: the option, fixed-leg and float-leg grids come from the
 * first leg and the premium grid from the second, so Legs needs at least two entries.
 */
using MELVIFEN.ViewModels;
using System.Windows.Controls;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for ForwardSwaptionView.xaml
    /// </summary>
    public partial class ForwardSwaptionView : UserControl
    {
        public ForwardSwaptionView(ForwardSwaptionViewModel dvm)
        {
            InitializeComponent();
            DataContext = dvm;
            LegFactory.BuildGrid(gridOption, 90, 110, dvm.Legs[0],
                new[] { "Buy_Sell", "Type", "Settlement", "StrikeFixingDate", "Expiry_Date", "Fixing_Ref" },
                new[] { null, null, null, "StrikeFixingDate", "OptionExpiryDate" });
            // The premium grid is the only one here that reads Legs[1]; all the others read
            // Legs[0].
            LegFactory.BuildGrid(gridPremium, 90, 110, dvm.Legs[1],
                new[] { "Notional", "End_Date", "Roll_Convention", "Calendar" },
                new[] { "Premium", "Date", "Roll", "Calendar" });
            LegFactory.BuildGrid(gridFixedLeg, 90, 110, dvm.Legs[0],
                new[] { "Period", "Basis" }, null);
            // The second array pairs Fixing_Calendar with Calendar by position; the other four
            // entries keep their order.
            LegFactory.BuildGrid(gridFloatLeg, 90, 110, dvm.Legs[0],
                new[] { "SubType", "Underlying", "Fixing_Type", "Fixing_Gap", "Fixing_Calendar" },
                new[] { "UndType", "Underlying", "Fixing_Type", "Fixing_Gap", "Calendar" });
        }
    }
}
