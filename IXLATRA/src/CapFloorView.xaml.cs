/*
 * Builds a cap/floor editor in which the float leg's main and fixing grids read Legs[0] and the
 * premium grid reads Legs[1].
 */
using MELVIFEN.ViewModels;
using System.Windows.Controls;

namespace IXLATRA
{
    public partial class CapFloorView : UserControl
    {
        public CapFloorView(CapFloorViewModel dvm)
        {
            InitializeComponent();
            DataContext = dvm;

            // Leg1 float
            LegFactory.BuildGrid(gridFloatLeg, 90, 110, dvm.Legs[0], ["Buy_Sell", "Type", "SubType", "Underlying", "Strike", "Margin", "Barrier"]);

            // Leg1 float aux
            var auxProps = new[] { "Period", "Basis", "Fixing_Type", "Fixing_Gap", "Fixing_Calendar", "Payment_Gap", "Fixing_Ref", "Include_First_Fixing" };
            LegFactory.BuildGrid(gridFloatLegAux, 90, 110, dvm.Legs[0], auxProps,
                [null, null, null, null, "Calendar", null, null, "First_Fixing"]);
            // The fixing section opens only when AreAllDefaultProperties returns false for these
            // same fields.
            fixingExpander.IsExpanded = !dvm.Legs[0].AreAllDefaultProperties(auxProps);

            // Leg2 premium
            LegFactory.BuildGrid(gridPremium, 90, 110, dvm.Legs[1], ["Notional", "End_Date", "Roll_Convention", "Calendar"],
                ["Premium", "Date", "Roll", "Calendar"]);
        }
    }
}
