/*
 * Builds the commodity swap editor. After the view model becomes the data context, two grids are
 * filled from Legs[0]: one with the main trade fields and one with the CommodityParams averaging
 * fields. Both calls pass null as the second name list.
 */
using System.Windows;
using System.Windows.Controls;
using MELVIFEN.ViewModels;

namespace IXLATRA;

/// <summary>
/// Interaction logic for CommoditySwapView.xaml
/// </summary>
public partial class CommoditySwapView : UserControl
{
    public CommoditySwapView(CommoditySwapViewModel dvm)
    {
        InitializeComponent();

        DataContext = dvm;

        LegFactory.BuildGrid(gridMain, 120, 110, dvm.Legs[0], ["Buy_Sell", "Underlying", "Denomination_CCY", "Strike", "Settlement", "Pay_CCY"], null);
        LegFactory.BuildGrid(gridAverageDetails, 120, 110, dvm.Legs[0], ["CommodityParams.SpecifiedPrice", "CommodityParams.Delivery", "CommodityParams.NearByLag", "CommodityParams.RollOnLastTradingDay", "CommodityParams.FXAveragingType"], null);
    }
}
