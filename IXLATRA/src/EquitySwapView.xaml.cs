/*
 * Builds the equity swap editor. InitSchedule fills the schedule, auxiliary schedule and
 * amortization grids from RefLeg. The return side reads Legs[0] and the second side reads Legs[1],
 * and each side has a main grid plus a fixing-detail grid behind an expander. The expanders open
 * from AreAllDefaultProperties checks, except the amortization one, which depends on Amort_Type. A
 * converter names the pricing-result rows.
 */
using System;
using System.Windows.Controls;
using MELVIFEN;
using MELVIFEN.ViewModels;

namespace IXLATRA;

/// <summary>
/// Interaction logic for EquitySwapView.xaml
/// </summary>
public partial class EquitySwapView : UserControl
{
    public EquitySwapView(EquitySwapViewModel dvm)
    {
        InitializeComponent();

        DataContext = dvm;

        InitSchedule(dvm.RefLeg);
        LegFactory.BuildGrid(gridFloatLeg1, 90, 110, dvm.Legs[0],
            ["Buy_Sell", "Pay_CCY", "", "", "Underlying", "Denomination_CCY",
                "EquityParams.IncludeDividends", "Margin"],
            [null, "Currency", "", "", "Underlying", null, "IncludeDividends", "Margin"]
        );
        LegFactory.BuildGrid(gridFloatLegAux1, 90, 110, dvm.Legs[0],
            ["Period", "Basis", "", "Fixing_Gap", "Fixing_Calendar"],
            ["Period", "Basis", "", "Fixing_Gap", "Calendar"]
        );
        // Tests Period, Basis, Fixing_Calendar and Fixing_Ref. This list is separate from the
        // grid's own field list, so editing one does not change the other.
        fixingExpander1.IsExpanded = !dvm.Legs[0].AreAllDefaultProperties(["Period", "Basis", "Fixing_Calendar", "Fixing_Ref"]);
        LegFactory.BuildGrid(gridFloatLeg2, 90, 110, dvm.Legs[1],
            ["", "Pay_CCY", "SubType", "Type", "Underlying", "Strike", "Margin"],
            ["", "Currency", "UndType", "Type", "Underlying", "Strike", "Margin"]
        );
        LegFactory.BuildGrid(gridFloatLegAux2, 90, 110, dvm.Legs[1],
            ["Period", "Basis", "Fixing_Type", "Fixing_Gap", "Fixing_Calendar", "Fixing_Ref"],
            ["Period", "Basis", "Fixing_Type", "Fixing_Gap", "Calendar", "Fixing_Ref"]
        );
        // Here the tested names match all six fields of gridFloatLegAux2.
        fixingExpander2.IsExpanded = !dvm.Legs[1].AreAllDefaultProperties(["Period", "Basis", "Fixing_Type", "Fixing_Gap", "Fixing_Calendar", "Fixing_Ref"]);

        // Row 0 is labelled Return_Leg and every other row IR_Leg. Unlike the credit view, no
        // Translate call is made.
        legPricingResults.grid.RowIndicatorConverter.Converter = (index) => index == 0 ? MELVIFEN.Data.Properties.Resources.Return_Leg : MELVIFEN.Data.Properties.Resources.IR_Leg;
    }
    
    /// <summary>
    /// Fills the three schedule-related grids from the given leg and sets both expanders. Any
    /// exception is written to MELVIFENTrace and swallowed, so a failure partway through leaves the
    /// later grids and expanders untouched.
    /// </summary>
    public void InitSchedule(LegViewModel leg)
    {
        try
        {
            LegFactory.BuildGrid(gridSchedule, 100, 110, leg,
                ["Start_Date", "End_Date", "Notional"], null);
            LegFactory.BuildGrid(gridScheduleAux, 100, 110, leg,
                ["Calendar", "Payment_Gap", "Roll_Convention", "Schedule_Type", "Stub", "FirstRegularRollDate"],
                ["Calendar", "Payment_Gap", "Roll", "Schedule_Type", "Stub", "FirstRegularRollDate"]);
            LegFactory.BuildGrid(gridAmort, 100, 110, leg,
                ["Amort_Type", "Amort_Start", "Amort_End", "Amort_Period", "Amort_Amount", "Amort_End_Notional", "Amort_Rate"], 
                ["Type", "Start_Date", "End_Date", "Periodicity", "Amount", "Final_Notional", "Rate"]);
            LegFactory.AddViewCustomizedNotionalsButton(gridAmort);
            // This expander is driven by Amort_Type alone, not AreAllDefaultProperties, and any
            // nonzero value opens it.
            amortExpander.IsExpanded = (int)leg.Amort_Type.Value != 0;
            schedExpander.IsExpanded = !leg.AreAllDefaultProperties(["Calendar", "Payment_Gap", "Roll_Convention", "Schedule_Type", "Stub", "FirstRegularRollDate"]);
        }
        catch (Exception ex)
        {
            MELVIFENTrace.Write(ex);
        }
    }
}
