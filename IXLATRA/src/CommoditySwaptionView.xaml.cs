/*
 * Builds the commodity swaption editor. The option and averaging grids are filled from Legs[0] and
 * the premium grid from Legs[1], so the model must hold at least two legs.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using MELVIFEN.ViewModels;

namespace IXLATRA;

/// <summary>
/// Interaction logic for CommoditySwaptionView.xaml
/// </summary>
public partial class CommoditySwaptionView : UserControl
{
    public CommoditySwaptionView(CommoditySwaptionViewModel dvm)
    {
        InitializeComponent();

        DataContext = dvm;

        // The second list is shorter than the first. Its fifth entry, ExerciseDate, lines up with
        // Expiry_Date, and its first four slots are null.
        LegFactory.BuildGrid(gridOption, 90, 110, dvm.Legs[0],
            ["Buy_Sell", "Type", "Underlying", "Denomination_CCY", "Expiry_Date", "Strike", "Margin", "Settlement", "Pay_CCY"],
            [null, null, null, null, "ExerciseDate"]);
        LegFactory.BuildGrid(gridPremium, 90, 110, dvm.Legs[1], ["Notional", "End_Date", "Roll_Convention", "Calendar"], ["Premium", "Date", "Roll", "Calendar"]);      
        LegFactory.BuildGrid(gridAverageDetails, 120, 110, dvm.Legs[0], ["CommodityParams.SpecifiedPrice", "CommodityParams.Delivery", "CommodityParams.NearByLag", "CommodityParams.RollOnLastTradingDay", "CommodityParams.FXAveragingType"], null);
        
    }
}
