/*
 * Lays out the first leg of the given view model in a main grid and a settlement grid, both built
 * once in the constructor, so Legs must hold at least one entry.
 */
using MELVIFEN.ViewModels;
using System.Windows.Controls;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for FRAView.xaml
    /// </summary>
    public partial class FRAView : UserControl
    {
        public FRAView(FRAViewModel dvm)
        {
            InitializeComponent();
            DataContext = dvm;
            LegFactory.BuildGrid(gridMain, 100, 110, dvm.Legs[0],
                new[] { "Underlying", "Start_Date", "Strike", "Notional", "Pay_CCY" });
            // Only the fourth slot of the second array is non-null, and it lines up by position
            // with the Calendar field.
            LegFactory.BuildGrid(gridSettlement, 120, 110, dvm.Legs[0],
                new[] { "Fixing_Gap", "Fixing_Calendar", "Payment_Gap", "Calendar", "Fixing_Ref" },
                new[] { null, null, null, "Calendar", null });
        }
    }
}
