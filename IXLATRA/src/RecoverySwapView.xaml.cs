/*
 * Builds the editing screen for a recovery swap that has three legs. Legs[0] feeds the schedule,
 * schedule-auxiliary and underlying grids, Legs[1] the fixed-recovery protection grid and Legs[2]
 * the premium grid. The pricing-results rows are labelled per leg.
 */
using MELVIFEN;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;
using System;
using DevExpress.PivotGrid;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;


namespace IXLATRA
{
    public partial class RecoverySwapView : UserControl
    {
        /// <summary>
        /// Requires dvm.Legs to hold at least three legs; no exception handling surrounds these
        /// calls.
        /// </summary>
        public RecoverySwapView(RecoverySwapViewModel dvm)
        {
            InitializeComponent();
            DataContext = dvm;
            // Shared by the auxiliary grid and the expander check, so both always use the same
            // three fields.
            string[] stdFields = { nameof(Leg.Calendar), nameof(Leg.Payment_Gap), nameof(Leg.Roll_Convention) };
            LegFactory.BuildGrid(gridSchedule, 100, 110, dvm.Legs[0], new List<string> { nameof(Leg.Start_Date), nameof(Leg.End_Date), nameof(Leg.Notional), nameof(Leg.Pay_CCY) }, new List<string> { nameof(Leg.Start_Date), nameof(Leg.End_Date), nameof(Leg.Notional), nameof(Leg.Currency) });
            LegFactory.BuildGrid(gridScheduleAux, 100, 110, dvm.Legs[0], stdFields, new[] { nameof(Leg.Calendar), nameof(Leg.Payment_Gap), nameof(Leg.Roll) });
            schedExpander.IsExpanded = !dvm.Legs[0].AreAllDefaultProperties(stdFields);
            // nameof gives only member names; these fields are looked up on Legs[0], with SubType
            // shown as Seniority and Fixing_Ref as Index_Id.
            LegFactory.BuildGrid(gridUnderlying, 90, 110, dvm.Legs[0], new List<string> { nameof(FXFwdLeg.Underlying), nameof(FXFwdLeg.SubType), nameof(FXFwdLeg.Fixing_Ref), nameof(ForeignExchangeLeg.Restructuring) }, new List<string> { nameof(FXFwdLeg.Underlying), nameof(FXFwdLeg.Seniority), nameof(FXFwdLeg.Index_Id), nameof(ForeignExchangeLeg.Restructuring) });
            LegFactory.BuildGrid(gridFixedRecoveryProtectionLeg, 90, 110, dvm.Legs[1], new[] { nameof(FixedRecoveryLeg.Pay_Rec), nameof(FixedRecoveryLeg.Barrier) }, new[] { nameof(FixedRecoveryLeg.Pay_Receive), nameof(FixedRecoveryLeg.FixedRecovery) });
            // End_Date is paired with the literal "Date" because no member name supplies it.
            LegFactory.BuildGrid(gridPremium, 90, 110, dvm.Legs[2], new[] { nameof(Leg.Notional), nameof(Leg.End_Date), nameof(Leg.Roll_Convention), nameof(Leg.Calendar) }, new[] { nameof(Leg.Amount), "Date", nameof(Leg.Roll), nameof(Leg.Calendar) });
            // Rows 0, 1 and 2 map to the standard protection, fixed recovery protection and cash
            // labels, and the chosen text is passed through Translate.
            legPricingResults.grid.RowIndicatorConverter.Converter = i => { string s = ""; switch ((int)i) { case 0: s = MELVIFEN.Data.Properties.Resources.StandardProtectionLeg; break; case 1: s = MELVIFEN.Data.Properties.Resources.FixedRecoveryProtectionLeg; break; case 2: s = MELVIFEN.Data.Properties.Resources.Cash; break; }; return s.Translate(); };
        }
    }
}
