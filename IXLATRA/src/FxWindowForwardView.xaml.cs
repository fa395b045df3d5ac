/*
 * Builds three grids (main, window and details) from the first leg of the given view model in the
 * constructor, so Legs must not be empty.
 */
using MELVIFEN.Data;
using MELVIFEN.ViewModels;
using System.Windows.Controls;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for FxWindowForwardView.xaml
    /// </summary>
    public partial class FxWindowForwardView : UserControl
    {
        public FxWindowForwardView(FxWindowForwardViewModel dvm)
        {
            InitializeComponent();
            DataContext = dvm;
            LegFactory.BuildGrid(gridMain, 120, 110, dvm.Legs[0],
                new[] { "Buy_Sell", "Underlying", "Strike", "Notional", "Notional_CCY" });
            // Only this grid passes a second array, pairing Flow_Start_Date, Flow_End_Date and
            // Fixing_Calendar by position with StartDate, EndDate and Calendar.
            LegFactory.BuildGrid(gridWindow, 120, 110, dvm.Legs[0],
                new[] { "Flow_Start_Date", "Flow_End_Date", "Fixing_Calendar" },
                new[] { "StartDate", "EndDate", "Calendar" });
            LegFactory.BuildGrid(gridDetails, 120, 110, dvm.Legs[0],
                new[] { "Settlement", "Pay_CCY", "Payment_Gap", "Calendar", "Fixing_Ref" });
        }
    }
}
