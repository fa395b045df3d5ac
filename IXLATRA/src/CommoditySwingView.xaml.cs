/*
 * Builds the commodity swing editor by filling three grids from Legs[0]: trade fields with the
 * SwingParams amount limits, then settlement and payment details, then the CommodityParams
 * averaging fields.
 */
using System.Windows;
using System.Windows.Controls;
using MELVIFEN.ViewModels;

namespace IXLATRA;
/// <summary>
/// Interaction logic for CommoditySwingView.xaml
/// </summary>
public partial class CommoditySwingView : UserControl
{
    public CommoditySwingView(CommoditySwingViewModel dvm)
    {
        InitializeComponent();
 
        DataContext = dvm;

        // The second list has only two slots. Its one non-null entry, Commodity, sits at the
        // position of Underlying in the first list.
        LegFactory.BuildGrid(gridMain, 120, 110, dvm.Legs[0], [
            "Buy_Sell", "Underlying", "Denomination_CCY", "Flow_Start_Date", "Flow_End_Date",
            "Strike", "Unit", "SwingParams.MinGlobalAmount", "SwingParams.MaxGlobalAmount", "SwingParams.MinDailyAmount", "SwingParams.MaxDailyAmount"
            ], [null, "Commodity"]);
        LegFactory.BuildGrid(gridDetails, 120, 110, dvm.Legs[0], ["Settlement", "Pay_CCY", "Payment_Gap", "Calendar", "Fixing_Ref"], null);  
        LegFactory.BuildGrid(gridAverageDetails, 120, 110, dvm.Legs[0], ["CommodityParams.SpecifiedPrice", "CommodityParams.Delivery", "CommodityParams.NearByLag", "CommodityParams.RollOnLastTradingDay"], null);
    }
}
