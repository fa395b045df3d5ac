/*
 * Builds the editing panels for a performance option deal from its view model. The main grid's
 * fields are chosen by deal type, and then the barrier, settlement, commodity averaging and
 * premium grids are filled through LegFactory.BuildGrid. Every panel except the premium one reads
 * Legs[0], while the premium panel reads Legs[1], so the view model must supply at least two legs.
 * Expanders are opened or hidden according to the first leg's option type and style.
 */
using MELVIFEN;
using MELVIFEN.ViewModels;
using System.Windows.Controls;

namespace IXLATRA
{
    public partial class AssetPerformanceOptionView : UserControl
    {
        public AssetPerformanceOptionView(AssetPerformanceOptionViewModel dvm)
        {
            // InitializeComponent must run first, because it creates the named grids and expanders
            // that every later step fills or toggles.
            InitializeComponent();
            DataContext = dvm;

            // Main grid
            int firstColumnWidth = 140;
            int secondColumnWidth = 140;
            // Only the four listed deal types build a main grid; any other type leaves gridMain
            // empty while the remaining grids are still built.
            if (dvm.Type == eDealType.Fx_Performance_Option)
            {
                LegFactory.BuildGrid(gridMain, firstColumnWidth, secondColumnWidth, dvm.Legs[0], ["Buy_Sell", "Type", "Underlying", "StrikeFixingDate", "Expiry_Date", "Strike", "Margin", "Notional", "Notional_CCY"]);
            }
            else if (dvm.Type == eDealType.Commodity_Performance_Option)
            {
                // The second array lines up by position with the property names, so "Commodity"
                // sits against "Underlying" and "Amount" against "Notional".
                LegFactory.BuildGrid(gridMain, firstColumnWidth, secondColumnWidth, dvm.Legs[0],
                    ["Buy_Sell", "Type", "Underlying", "Denomination_CCY", "StrikeFixingDate", "Expiry_Date", "Strike", "Margin", "Notional", "Unit"],
                    [null, null, "Commodity", null, null, null, null, null, "Amount", null, null]);
            }
            else if (dvm.Type == eDealType.Equity_Performance_Option)
            {
                LegFactory.BuildGrid(gridMain, firstColumnWidth, secondColumnWidth, dvm.Legs[0],
                    ["Buy_Sell", "Type", "Underlying", "Denomination_CCY", "StrikeFixingDate", "Expiry_Date", "Strike", "Margin", "Notional"],
                    [null, null, "Equity", null, null, null, null, null, "Amount"]);
            }
            else if (dvm.Type == eDealType.Crypto_Performance_Option)
            {
                LegFactory.BuildGrid(gridMain, firstColumnWidth, secondColumnWidth, dvm.Legs[0],
                    ["Buy_Sell", "Type", "Underlying", "Denomination_CCY", "StrikeFixingDate", "Expiry_Date", "Strike", "Margin", "Notional"],
                    [null, null, "CryptoCurrency", null, null, null, null, null, "Amount"]);
            }

            // Barrier grid
            LegFactory.BuildGrid(gridBarrier, firstColumnWidth, secondColumnWidth, dvm.Legs[0], ["Barrier_Type", "Barrier_Style", "Barrier_Observation", "Barrier", "Barrier2", "Start_Date", "End_Date"],
                [null, null, null, null, null, "WindowStart", "WindowEnd"]);
            // The barrier grid is built for every type, but its section is opened only for
            // barrier, lookback or touch types.
            eType type = dvm.Legs[0].Type_;
            if (type.IsBarrier() || type.IsLookback() || type.IsTouch())
            {
                barrierExpander.IsExpanded = true;
            }

            // Settlement grid
            LegFactory.BuildGrid(gridDetails, 100, 110, dvm.Legs[0], ["Settlement", "Pay_CCY", "Payment_Gap", "Calendar", "Fixing_Ref"]);

            // Details grid
            if (dvm.Type == eDealType.Commodity_Performance_Option)
            {
                LegFactory.BuildGrid(gridAverageDetails, 120, 110, dvm.Legs[0], ["CommodityParams.SpecifiedPrice", "CommodityParams.Delivery", "CommodityParams.NearByLag", "CommodityParams.RollOnLastTradingDay", "CommodityParams.NotionalFrequency"]);
                // For commodities the averaging section opens only for the Asian (average) option style.
                if (dvm.Legs[0].Option_Style_ == eOptionStyle.Asian)
                {
                    averageDetailsExpander.IsExpanded = true;
                }
            }
            else
            {
                // Non-commodity deals hide the averaging section entirely rather than leaving it
                // collapsed, since its grid is never built for them.
                averageDetailsExpander.Visibility = System.Windows.Visibility.Collapsed;
            }

            // Premium grid
            LegFactory.BuildGrid(gridPremium, 90, 110, dvm.Legs[1], ["Notional", "Pay_CCY", "End_Date", "Roll_Convention", "Calendar"], ["Premium", "Ccy", "Date", "Roll", "Calendar"]);
        }
    }
}
