/*
 * Builds the cross-currency swap editor from XccySwapViewModel, which becomes the DataContext.
 * InitSchedule builds the schedule and amortisation grids from the reference leg. Each of the two
 * legs then gets a main grid and a fixing grid, and the FX notional fixing grid reads the second
 * leg. Expanders start open only when their section holds non-default values. Pricing result rows
 * are labelled leg 1 for index 0 and leg 2 for any other index.
 */
using MELVIFEN;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;
using System;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace IXLATRA
{
    public partial class XccySwapView : UserControl
    {
        public XccySwapView(XccySwapViewModel dvm)
        {
            InitializeComponent();
            this.DataContext = dvm;

            this.InitSchedule(dvm.RefLeg);

            LegFactory.BuildGrid(this.gridFloatLeg1, 90, 110, dvm.Legs[0], new string[] { "Pay_Rec", "Pay_CCY", "SubType", "Type", "Underlying", "Strike", "Margin" }, new string[] { "Pay_Receive", "Currency", "UndType", "Type", "Underlying", "Strike", "Margin" });
            LegFactory.BuildGrid(this.gridFloatLegAux1, 90, 110, dvm.Legs[0], new string[] { "Period", "Basis", "Fixing_Type", "Fixing_Gap", "Fixing_Calendar", "Fixing_Ref" }, new string[] { "Period", "Basis", "Fixing_Type", "Fixing_Gap", "Calendar", "Fixing_Ref" });
            // Opens leg 1's fixing section when any of its six fixing properties differs from its
            // default.
            this.fixingExpander1.IsExpanded = !dvm.Legs[0].AreAllDefaultProperties("Period", "Basis", "Fixing_Type", "Fixing_Gap", "Fixing_Calendar", "Fixing_Ref");

            // The empty first entry keeps seven positions, matching leg 1's list, in the slot
            // where leg 1 has Pay_Rec.
            LegFactory.BuildGrid(this.gridFloatLeg2, 90, 110, dvm.Legs[1], new string[] { "", "Pay_CCY", "SubType", "Type", "Underlying", "Strike", "Margin" }, new string[] { "", "Currency", "UndType", "Type", "Underlying", "Strike", "Margin" });
            LegFactory.BuildGrid(this.gridFloatLegAux2, 90, 110, dvm.Legs[1], new string[] { "Period", "Basis", "Fixing_Type", "Fixing_Gap", "Fixing_Calendar", "Fixing_Ref" }, new string[] { "Period", "Basis", "Fixing_Type", "Fixing_Gap", "Calendar", "Fixing_Ref" });
            this.fixingExpander2.IsExpanded = !dvm.Legs[1].AreAllDefaultProperties("Period", "Basis", "Fixing_Type", "Fixing_Gap", "Fixing_Calendar", "Fixing_Ref");
            
            // The FX notional fixing settings are read from the second leg only.
            LegFactory.BuildGrid(this.gridFXAux, 90, 110, dvm.Legs[1], new string[] { "Notional_Fixing_Gap", "Notional_Fixing_Calendar", "Notional_Fixing_Ref" }, new string[] { "Fixing_Gap", "Calendar", "Fixing_Ref" });

            this.legPricingResults.grid.RowIndicatorConverter.Converter = (i) =>
            {
                return i == 0 ? MELVIFEN.Data.Properties.Resources.Leg_1 : MELVIFEN.Data.Properties.Resources.Leg_2;
            };
        }

        /// <summary>
        /// Fills the schedule, schedule auxiliary and amortisation grids from a single leg. Because
        /// it is public, it can be called again with another leg. A failure is logged, and any
        /// grids after the failing step are left unbuilt.
        /// </summary>
        public void InitSchedule(LegViewModel leg)
        {
            try
            {
                LegFactory.BuildGrid(this.gridSchedule, 100, 110, leg, new string[] { "Start_Date", "End_Date", "Notional", "Notional_CCY", "Notional_Exchange"});
                LegFactory.BuildGrid(this.gridScheduleAux, 100, 110, leg, new string[] { "Calendar", "Payment_Gap", "Roll_Convention", "Schedule_Type", "Stub", "FirstRegularRollDate" }, new string[] { "Calendar", "Payment_Gap", "Roll", "Schedule_Type", "Stub", "FirstRegularRollDate" });

                LegFactory.BuildGrid(this.gridAmort, 100, 110, leg, new string[] { "Amort_Type", "Amort_Start", "Amort_End", "Amort_Period", "Amort_Amount", "Amort_End_Notional", "Amort_Rate" }, new string[] { "Type", "Start_Date", "End_Date", "Periodicity", "Amount", "Final_Notional", "Rate" });
                LegFactory.AddViewCustomizedNotionalsButton(this.gridAmort);
                // The amortisation section opens when a type other than None is set. The schedule
                // options open when any of the six listed properties differs from its default.
                this.amortExpander.IsExpanded = leg.Amort_Type.Value != eAmortization.None;
                this.schedExpander.IsExpanded = !leg.AreAllDefaultProperties("Calendar", "Payment_Gap", "Roll_Convention", "Schedule_Type", "Stub", "FirstRegularRollDate");
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
