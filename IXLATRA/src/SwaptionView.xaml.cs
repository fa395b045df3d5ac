/*
 * Lays out a swaption editor from its view model's legs. The first leg fills the option, fixed-leg
 * and float-leg grids, and the second leg fills the premium grid, so Legs needs at least two
 * entries. Where a second array is given, it pairs position by position with the property list.
 */
using MELVIFEN.ViewModels;
using System.Windows.Controls;


namespace IXLATRA
{
    public partial class SwaptionView : UserControl
    {
        public SwaptionView(SwaptionViewModel dvm)
        {
            InitializeComponent();
            this.DataContext = dvm;

            LegFactory.BuildGrid(this.gridOption, 90, 110, dvm.Legs[0], new string[] { "Buy_Sell", "Type", "Settlement", "Expiry_Date", "Strike", "Margin", "Fixing_Ref" }, new string[] { null, null, null, "ExerciseDate"});
            LegFactory.BuildGrid(this.gridPremium, 90, 110, dvm.Legs[1], new string[] { "Notional", "End_Date", "Roll_Convention", "Calendar"}, new string[] { "Premium", "Date", "Roll", "Calendar" });

            LegFactory.BuildGrid(this.gridFixedLeg, 90, 110, dvm.Legs[0], new string[] { "Period", "Basis" });
            LegFactory.BuildGrid(this.gridFloatLeg, 90, 110, dvm.Legs[0], new string[] { "SubType", "Underlying", "Fixing_Type", "Fixing_Gap", "Fixing_Calendar" }, new string[] { "UndType", "Underlying", "Fixing_Type", "Fixing_Gap", "Calendar" });
        }
    }
}
