/*
 * Builds the editing screen for a two-leg floating swap from an NDSwapViewModel. The constructor
 * sets the view model as DataContext and fills the schedule and amortisation grids from RefLeg
 * through InitSchedule. It then fills a main and an auxiliary grid for each of Legs[0] and
 * Legs[1], and an FX fixing grid from RefLeg, all through LegFactory.BuildGrid. Each expander
 * opens only when AreAllDefaultProperties reports that some of its fields are not at their
 * defaults. Exceptions inside InitSchedule are traced and swallowed; exceptions in the rest of the
 * constructor reach the caller.
 */
using MELVIFEN;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;
using System;
using DevExpress.PivotGrid;
using System.Windows;
using System.Windows.Controls;

namespace IXLATRA
{
    public partial class NDSwapView : UserControl
    {
        /// <summary>
        /// Requires dvm.Legs to hold at least two legs, because indexes 0 and 1 are read without a
        /// check.
        /// </summary>
        public NDSwapView(NDSwapViewModel dvm)
        {
            // Must run first: it creates the grids and expanders that every later call writes to.
            InitializeComponent();
            DataContext = dvm;
            InitSchedule(dvm.RefLeg);
            // In each two-list BuildGrid call the second list is parallel to the first, with the
            // same length, pairing fields by position, e.g. Pay_Rec with Pay_Receive and SubType
            // with UndType.
            LegFactory.BuildGrid(gridFloatLeg1, 90, 110, dvm.Legs[0], new[] { nameof(MELVIFEN.FloatLeg.Pay_Rec), nameof(MELVIFEN.FloatLeg.SubType), nameof(MELVIFEN.FloatLeg.Type), nameof(MELVIFEN.FloatLeg.Underlying), nameof(MELVIFEN.FloatLeg.Strike), nameof(MELVIFEN.FloatLeg.Margin) }, new[] { nameof(MELVIFEN.FloatLeg.Pay_Receive), nameof(MELVIFEN.FloatLeg.UndType), nameof(MELVIFEN.FloatLeg.Type), nameof(MELVIFEN.FloatLeg.Underlying), nameof(MELVIFEN.FloatLeg.Strike), nameof(MELVIFEN.FloatLeg.Margin) });
            LegFactory.BuildGrid(gridFloatLegAux1, 90, 110, dvm.Legs[0], new[] { nameof(MELVIFEN.FloatLeg.Period), nameof(MELVIFEN.FloatLeg.Basis), nameof(MELVIFEN.FloatLeg.Fixing_Type), nameof(MELVIFEN.FloatLeg.Fixing_Gap), nameof(MELVIFEN.FloatLeg.Fixing_Calendar), nameof(MELVIFEN.FloatLeg.Payment_Gap), nameof(MELVIFEN.FloatLeg.Fixing_Ref) }, new[] { nameof(MELVIFEN.FloatLeg.Period), nameof(MELVIFEN.FloatLeg.Basis), nameof(MELVIFEN.FloatLeg.Fixing_Type), nameof(MELVIFEN.FloatLeg.Fixing_Gap), nameof(MELVIFEN.FloatLeg.Calendar), nameof(MELVIFEN.FloatLeg.Payment_Gap), nameof(MELVIFEN.FloatLeg.Fixing_Ref) });
            // Tests the same seven fields as the auxiliary grid above, in a different order, so
            // the fixing section starts collapsed only while all of them are at their defaults.
            fixingExpander1.IsExpanded = !dvm.Legs[0].AreAllDefaultProperties(nameof(MELVIFEN.FloatLeg.Period), nameof(MELVIFEN.FloatLeg.Basis), nameof(MELVIFEN.FloatLeg.Fixing_Type), nameof(MELVIFEN.FloatLeg.Fixing_Gap), nameof(MELVIFEN.FloatLeg.Fixing_Calendar), nameof(MELVIFEN.FloatLeg.Fixing_Ref), nameof(MELVIFEN.FloatLeg.Payment_Gap));
            LegFactory.BuildGrid(gridFloatLeg2, 90, 110, dvm.Legs[1], new[] { nameof(MELVIFEN.FloatLeg.Pay_Rec), nameof(MELVIFEN.FloatLeg.SubType), nameof(MELVIFEN.FloatLeg.Type), nameof(MELVIFEN.FloatLeg.Underlying), nameof(MELVIFEN.FloatLeg.Strike), nameof(MELVIFEN.FloatLeg.Margin) }, new[] { nameof(MELVIFEN.FloatLeg.Pay_Receive), nameof(MELVIFEN.FloatLeg.UndType), nameof(MELVIFEN.FloatLeg.Type), nameof(MELVIFEN.FloatLeg.Underlying), nameof(MELVIFEN.FloatLeg.Strike), nameof(MELVIFEN.FloatLeg.Margin) });
            LegFactory.BuildGrid(gridFloatLegAux2, 90, 110, dvm.Legs[1], new[] { nameof(MELVIFEN.FloatLeg.Period), nameof(MELVIFEN.FloatLeg.Basis), nameof(MELVIFEN.FloatLeg.Fixing_Type), nameof(MELVIFEN.FloatLeg.Fixing_Gap), nameof(MELVIFEN.FloatLeg.Fixing_Calendar), nameof(MELVIFEN.FloatLeg.Payment_Gap), nameof(MELVIFEN.FloatLeg.Fixing_Ref) }, new[] { nameof(MELVIFEN.FloatLeg.Period), nameof(MELVIFEN.FloatLeg.Basis), nameof(MELVIFEN.FloatLeg.Fixing_Type), nameof(MELVIFEN.FloatLeg.Fixing_Gap), nameof(MELVIFEN.FloatLeg.Calendar), nameof(MELVIFEN.FloatLeg.Payment_Gap), nameof(MELVIFEN.FloatLeg.Fixing_Ref) });
            fixingExpander2.IsExpanded = !dvm.Legs[1].AreAllDefaultProperties(nameof(MELVIFEN.FloatLeg.Period), nameof(MELVIFEN.FloatLeg.Basis), nameof(MELVIFEN.FloatLeg.Fixing_Type), nameof(MELVIFEN.FloatLeg.Fixing_Gap), nameof(MELVIFEN.FloatLeg.Fixing_Calendar), nameof(MELVIFEN.FloatLeg.Fixing_Ref), nameof(MELVIFEN.FloatLeg.Payment_Gap));
            // nameof yields only the member name, so these strings are looked up on RefLeg; the
            // three Notional_Fixing fields are paired with Fixing_Gap, Calendar and Fixing_Ref.
            LegFactory.BuildGrid(gridFXAux, 90, 110, dvm.RefLeg, new[] { nameof(MELVIFEN.FloatLeg.Notional_Fixing_Gap), nameof(MELVIFEN.FloatLeg.Notional_Fixing_Calendar), nameof(MELVIFEN.FloatLeg.Notional_Fixing_Ref) }, new[] { nameof(MELVIFEN.FloatLeg.Fixing_Gap), nameof(MELVIFEN.FloatLeg.Calendar), nameof(MELVIFEN.FloatLeg.Fixing_Ref) });
            // Row 0 of the pricing results is labelled Leg_1; every other row index, 1 or higher,
            // is labelled Leg_2.
            legPricingResults.grid.RowIndicatorConverter.Converter = i => ((int)i == 0 ? MELVIFEN.Data.Properties.Resources.Leg_1 : MELVIFEN.Data.Properties.Resources.Leg_2 );
        }



        /// <summary>
        /// Fills the schedule, schedule-auxiliary and amortisation grids for one leg and sets the
        /// two matching expanders; the constructor passes RefLeg.
        /// </summary>
        public void InitSchedule(LegViewModel leg)
        {
            // An exception here skips the remaining steps of this method but is only traced, so
            // the constructor goes on building the leg grids.
            try
            {

                LegFactory.BuildGrid(gridSchedule, 100, 110, leg, new[] { nameof(Leg.Start_Date), nameof(Leg.End_Date), nameof(Leg.Notional), nameof(Leg.Notional_CCY), nameof(Leg.Pay_CCY) });
                LegFactory.BuildGrid(gridScheduleAux, 100, 110, leg, new[] { nameof(Leg.Calendar), nameof(Leg.Roll_Convention), nameof(Leg.Schedule_Type), nameof(Leg.Stub), nameof(Leg.FirstRegularRollDate) }, new[] { nameof(Leg.Calendar), nameof(Leg.Roll), nameof(Leg.Schedule_Type), nameof(Leg.Stub), nameof(Leg.FirstRegularRollDate) });
                LegFactory.BuildGrid(gridAmort, 100, 110, leg, new[] { nameof(Leg.Amort_Type), nameof(Leg.Amort_Start), nameof(Leg.Amort_End), nameof(Leg.Amort_Period), nameof(Leg.Amort_Amount), nameof(Leg.Amort_End_Notional), nameof(Leg.Amort_Rate) }, new[] { nameof(Leg.Type), nameof(Leg.Start_Date), nameof(Leg.End_Date), nameof(Leg.Periodicity), nameof(Leg.Amount), nameof(Leg.Final_Notional), nameof(Leg.Rate) });
                LegFactory.AddViewCustomizedNotionalsButton(gridAmort);
                // The amortisation section opens for any Amort_Type other than eAmortization.None.
                amortExpander.IsExpanded = leg.Amort_Type.Value != eAmortization.None;
                schedExpander.IsExpanded = !leg.AreAllDefaultProperties(nameof(Leg.Calendar), nameof(Leg.Roll_Convention), nameof(Leg.Schedule_Type), nameof(Leg.Stub), nameof(Leg.FirstRegularRollDate));
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
