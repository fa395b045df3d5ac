/*
 * Builds the zero-coupon inflation swap form. The schedule grids and the floating-leg grid read
 * Legs[0] and the fixed-leg grid reads Legs[1]. Each grid is built by LegFactory.BuildGrid from a
 * list of field names and an optional list of labels.
 */
using System.Windows.Controls;
using MELVIFEN.Data.Properties;
using MELVIFEN.ViewModels;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for ZCInflationSwapView.xaml
    /// </summary>
    public partial class ZCInflationSwapView : UserControl
    {
        public ZCInflationSwapView(ZCInflationSwapViewModel dvm)
        {
            InitializeComponent();
            DataContext = dvm;

            LegFactory.BuildGrid(gridSchedule, 100, 110, dvm.Legs[0],
                new string[] { "Start_Date", "End_Date", "Notional", "Pay_CCY" },
                new string[] { "Start_Date", "End_Date", "Notional", "Currency" });

            LegFactory.BuildGrid(gridScheduleAux, 100, 110, dvm.Legs[0],
                new string[] { "Calendar", "Payment_Gap", "Roll_Convention" },
                new string[] { "Calendar", "Payment_Gap", "Roll" });

            // The auxiliary schedule expander opens only when calendar, payment gap or roll
            // convention is not at its default, so non-default values are not hidden.
            schedExpander.IsExpanded = !dvm.Legs[0].AreAllDefaultProperties(new string[] { "Calendar", "Payment_Gap", "Roll_Convention" });


            LegFactory.BuildGrid(gridFixedLeg, 90, 110, dvm.Legs[1],
                new string[] { "Pay_Rec", "Strike", "Basis" },
                new string[] { "Pay_Receive", "Fixed_Rate", "Basis" });

            LegFactory.BuildGrid(gridFloatLeg, 90, 110, dvm.Legs[0],
                new string[] { "", "Underlying", "Fixing_Gap", "Interpolated_Fixing" },
                null);

            // Row 0 of the pricing results is labelled the float leg and every other row the fixed
            // leg.
            legPricingResults.grid.RowIndicatorConverter.Converter = (i) => i == 0 ? MELVIFEN.Data.Properties.Resources.Float_Leg : MELVIFEN.Data.Properties.Resources.Fixed_Leg;
        }
    }
}
