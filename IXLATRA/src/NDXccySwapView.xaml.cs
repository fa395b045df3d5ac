/*
 * Builds the editing screen for a two-leg floating cross-currency swap from an
 * NDXccySwapViewModel. The constructor makes the view model the DataContext and fills the schedule
 * and amortisation grids from RefLeg through InitSchedule; that schedule grid also lists
 * Notional_Exchange. It then fills a main and an auxiliary grid for each of Legs[0] and Legs[1],
 * plus an FX fixing grid from RefLeg, all through LegFactory.BuildGrid. Each expander starts
 * collapsed while AreAllDefaultProperties reports all of its fields at their defaults. Exceptions
 * in InitSchedule are traced and swallowed; exceptions elsewhere in the constructor reach the
 * caller.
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
    public partial class NDXccySwapView : UserControl
    {
        /// <summary>
        /// Requires at least two entries in dvm.Legs, since Legs[0] and Legs[1] are indexed
        /// directly.
        /// </summary>
        public NDXccySwapView(NDXccySwapViewModel dvm)
        {
            // Creates the named grids and expanders, so it must precede every BuildGrid call and
            // expander assignment.
            InitializeComponent();
            DataContext = dvm;
            InitSchedule(dvm.RefLeg);
            // Where BuildGrid gets two lists, they are parallel and equal in length: each field is
            // paired by position with the name in the second list, such as Fixing_Calendar with
            // Calendar.
            LegFactory.BuildGrid(gridFloatLeg1, 90, 110, dvm.Legs[0], new[] { nameof(MELVIFEN.FloatLeg.Pay_Rec), nameof(MELVIFEN.FloatLeg.SubType), nameof(MELVIFEN.FloatLeg.Type), nameof(MELVIFEN.FloatLeg.Underlying), nameof(MELVIFEN.FloatLeg.Strike), nameof(MELVIFEN.FloatLeg.Margin) }, new[] { nameof(MELVIFEN.FloatLeg.Pay_Receive), nameof(MELVIFEN.FloatLeg.UndType), nameof(MELVIFEN.FloatLeg.Type), nameof(MELVIFEN.FloatLeg.Underlying), nameof(MELVIFEN.FloatLeg.Strike), nameof(MELVIFEN.FloatLeg.Margin) });
            LegFactory.BuildGrid(gridFloatLegAux1, 90, 110, dvm.Legs[0], new[] { nameof(MELVIFEN.FloatLeg.Period), nameof(MELVIFEN.FloatLeg.Basis), nameof(MELVIFEN.FloatLeg.Fixing_Type), nameof(MELVIFEN.FloatLeg.Fixing_Gap), nameof(MELVIFEN.FloatLeg.Fixing_Calendar), nameof(MELVIFEN.FloatLeg.Payment_Gap), nameof(MELVIFEN.FloatLeg.Fixing_Ref) }, new[] { nameof(MELVIFEN.FloatLeg.Period), nameof(MELVIFEN.FloatLeg.Basis), nameof(MELVIFEN.FloatLeg.Fixing_Type), nameof(MELVIFEN.FloatLeg.Fixing_Gap), nameof(MELVIFEN.FloatLeg.Calendar), nameof(MELVIFEN.FloatLeg.Payment_Gap), nameof(MELVIFEN.FloatLeg.Fixing_Ref) });
            // Same seven fields as the auxiliary grid above, listed in another order; any field
            // off its default opens the section.
            fixingExpander1.IsExpanded = !dvm.Legs[0].AreAllDefaultProperties(nameof(MELVIFEN.FloatLeg.Period), nameof(MELVIFEN.FloatLeg.Basis), nameof(MELVIFEN.FloatLeg.Fixing_Type), nameof(MELVIFEN.FloatLeg.Fixing_Gap), nameof(MELVIFEN.FloatLeg.Fixing_Calendar), nameof(MELVIFEN.FloatLeg.Fixing_Ref), nameof(MELVIFEN.FloatLeg.Payment_Gap));
            LegFactory.BuildGrid(gridFloatLeg2, 90, 110, dvm.Legs[1], new[] { nameof(MELVIFEN.FloatLeg.Pay_Rec), nameof(MELVIFEN.FloatLeg.SubType), nameof(MELVIFEN.FloatLeg.Type), nameof(MELVIFEN.FloatLeg.Underlying), nameof(MELVIFEN.FloatLeg.Strike), nameof(MELVIFEN.FloatLeg.Margin) }, new[] { nameof(MELVIFEN.FloatLeg.Pay_Receive), nameof(MELVIFEN.FloatLeg.UndType), nameof(MELVIFEN.FloatLeg.Type), nameof(MELVIFEN.FloatLeg.Underlying), nameof(MELVIFEN.FloatLeg.Strike), nameof(MELVIFEN.FloatLeg.Margin) });
            LegFactory.BuildGrid(gridFloatLegAux2, 90, 110, dvm.Legs[1], new[] { nameof(MELVIFEN.FloatLeg.Period), nameof(MELVIFEN.FloatLeg.Basis), nameof(MELVIFEN.FloatLeg.Fixing_Type), nameof(MELVIFEN.FloatLeg.Fixing_Gap), nameof(MELVIFEN.FloatLeg.Fixing_Calendar), nameof(MELVIFEN.FloatLeg.Payment_Gap), nameof(MELVIFEN.FloatLeg.Fixing_Ref) }, new[] { nameof(MELVIFEN.FloatLeg.Period), nameof(MELVIFEN.FloatLeg.Basis), nameof(MELVIFEN.FloatLeg.Fixing_Type), nameof(MELVIFEN.FloatLeg.Fixing_Gap), nameof(MELVIFEN.FloatLeg.Calendar), nameof(MELVIFEN.FloatLeg.Payment_Gap), nameof(MELVIFEN.FloatLeg.Fixing_Ref) });
            fixingExpander2.IsExpanded = !dvm.Legs[1].AreAllDefaultProperties(nameof(MELVIFEN.FloatLeg.Period), nameof(MELVIFEN.FloatLeg.Basis), nameof(MELVIFEN.FloatLeg.Fixing_Type), nameof(MELVIFEN.FloatLeg.Fixing_Gap), nameof(MELVIFEN.FloatLeg.Fixing_Calendar), nameof(MELVIFEN.FloatLeg.Fixing_Ref), nameof(MELVIFEN.FloatLeg.Payment_Gap));
            // nameof returns just the member name, so these strings are resolved against RefLeg;
            // the Notional_Fixing_Gap, _Calendar and _Ref fields pair with Fixing_Gap, Calendar
            // and Fixing_Ref.
            LegFactory.BuildGrid(gridFXAux, 90, 110, dvm.RefLeg, new[] { nameof(MELVIFEN.FloatLeg.Notional_Fixing_Gap), nameof(MELVIFEN.FloatLeg.Notional_Fixing_Calendar), nameof(MELVIFEN.FloatLeg.Notional_Fixing_Ref) }, new[] { nameof(MELVIFEN.FloatLeg.Fixing_Gap), nameof(MELVIFEN.FloatLeg.Calendar), nameof(MELVIFEN.FloatLeg.Fixing_Ref) });
            // Index 0 gives Leg_1; any other index, for example 1, gives Leg_2.
            legPricingResults.grid.RowIndicatorConverter.Converter = i => ((int)i == 0 ? MELVIFEN.Data.Properties.Resources.Leg_1 : MELVIFEN.Data.Properties.Resources.Leg_2 );
        }

        /// <summary>
        /// Fills the schedule, schedule-auxiliary and amortisation grids for the given leg and sets
        /// the two matching expanders; the constructor calls it with RefLeg.
        /// </summary>
        public void InitSchedule(LegViewModel leg)
        {
            // A failure stops the remaining steps of this method only; it is traced and the
            // constructor continues with the leg grids.
            try
            {
                // Six fields, with Notional_Exchange last; no second list is passed.
                LegFactory.BuildGrid(gridSchedule, 100, 110, leg, new[] { nameof(Leg.Start_Date), nameof(Leg.End_Date), nameof(Leg.Notional), nameof(Leg.Notional_CCY), nameof(Leg.Pay_CCY), nameof(Leg.Notional_Exchange) });
                LegFactory.BuildGrid(gridScheduleAux, 100, 110, leg, new[] { nameof(Leg.Calendar), nameof(Leg.Roll_Convention), nameof(Leg.Schedule_Type), nameof(Leg.Stub), nameof(Leg.FirstRegularRollDate) }, new[] { nameof(Leg.Calendar), nameof(Leg.Roll), nameof(Leg.Schedule_Type), nameof(Leg.Stub), nameof(Leg.FirstRegularRollDate) });
                LegFactory.BuildGrid(gridAmort, 100, 110, leg, new[] { nameof(Leg.Amort_Type), nameof(Leg.Amort_Start), nameof(Leg.Amort_End), nameof(Leg.Amort_Period), nameof(Leg.Amort_Amount), nameof(Leg.Amort_End_Notional), nameof(Leg.Amort_Rate) }, new[] { nameof(Leg.Type), nameof(Leg.Start_Date), nameof(Leg.End_Date), nameof(Leg.Periodicity), nameof(Leg.Amount), nameof(Leg.Final_Notional), nameof(Leg.Rate) });
                LegFactory.AddViewCustomizedNotionalsButton(gridAmort);
                // Opens the amortisation section for every Amort_Type except eAmortization.None.
                amortExpander.IsExpanded = leg.Amort_Type.Value != eAmortization.None;
                // Checks the same five fields shown in gridScheduleAux.
                schedExpander.IsExpanded = !leg.AreAllDefaultProperties(nameof(Leg.Calendar), nameof(Leg.Roll_Convention), nameof(Leg.Schedule_Type), nameof(Leg.Stub), nameof(Leg.FirstRegularRollDate));
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
