/*
 * Builds a main grid plus near and far leg grids from the first and second legs, then labels the
 * pricing-result rows by index, so Legs needs at least two entries.
 */
using MELVIFEN.Data;
using MELVIFEN.ViewModels;
using System.Windows.Controls;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for FxSwapView.xaml
    /// </summary>
    public partial class FxSwapView : UserControl
    {
        public FxSwapView(FxSwapViewModel dvm)
        {
            InitializeComponent();
            DataContext = dvm;
            LegFactory.BuildGrid(gridMain, 100, 110, dvm.Legs[0],
                                  new[] { "Underlying", "", "Notional_CCY" });
            LegFactory.BuildGrid(gridNearLeg, 100, 110, dvm.Legs[0],
                                  new[] { "End_Date", "Strike", "Margin", "Notional" },
                                  new[] { "Pay_Date", "Strike", "Margin", "Nominal" });
            // Uses the same field and second arrays as the near-leg grid above, but reads Legs[1]
            // instead of Legs[0].
            LegFactory.BuildGrid(gridFarLeg, 100, 110, dvm.Legs[1],
                                  new[] { "End_Date", "Strike", "Margin", "Notional" },
                                  new[] { "Pay_Date", "Strike", "Margin", "Nominal" });
            // Row 0 is labelled NearLeg and every other index FarLeg, matching the two legs built
            // above.
            legPricingResults.grid.RowIndicatorConverter.Converter =
                i => i == 0 ? MELVIFEN.Data.Properties.Resources.NearLeg : MELVIFEN.Data.Properties.Resources.FarLeg;
        }
    }
}
