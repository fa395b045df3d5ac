/*
 * Builds the default swaption editor from a DefaultSwaptionViewModel set as the data context. The
 * premium grid reads Legs[1], while the option, schedule, premium-leg and protection-leg grids all
 * read Legs[0]. The schedule expander's state depends on whether the auxiliary schedule fields are
 * all at their defaults.
 */
using System;
using System.Windows.Controls;
using MELVIFEN.ViewModels;

namespace IXLATRA;

/// <summary>
/// Interaction logic for DefaultSwaptionView.xaml
/// </summary>
public partial class DefaultSwaptionView : UserControl
{
    public DefaultSwaptionView(DefaultSwaptionViewModel dvm)
    {
        InitializeComponent();

        DataContext = dvm;
        
        LegFactory.BuildGrid(gridOption, 90, 110, dvm.Legs[0],
            ["Buy_Sell", "Type", "Expiry_Date", "Strike"],
            [null, null, "ExerciseDate"]);
        LegFactory.BuildGrid(gridPremium, 90, 110, dvm.Legs[1],
            ["Notional", "End_Date", "Roll_Convention", "Calendar"],
            ["Premium", "Date", "Roll", "Calendar"]);
        LegFactory.BuildGrid(gridSchedule, 100, 110, dvm.Legs[0],
            ["Start_Date", "End_Date", "Notional", "Pay_CCY"],
            ["Start_Date", "End_Date", "Notional", "Currency"]);
        LegFactory.BuildGrid(gridScheduleAux, 100, 110, dvm.Legs[0],
            ["Calendar", "Payment_Gap", "Roll_Convention"],
            ["Calendar", "Payment_Gap", "Roll"]);
        // Tests the same three names the auxiliary schedule grid shows, so the expander opens when
        // AreAllDefaultProperties reports false for those visible fields.
        schedExpander.IsExpanded = !dvm.Legs[0].AreAllDefaultProperties(["Calendar", "Payment_Gap", "Roll_Convention"]);
        LegFactory.BuildGrid(gridPremiumLeg, 90, 110, dvm.Legs[0],
            ["Margin", "Period", "Basis"],
            ["Coupon", "Period", "Basis"]);
        LegFactory.BuildGrid(gridProtectionLeg, 90, 110, dvm.Legs[0],
            ["Underlying", "SubType", "Barrier", "Fixing_Ref"],
            ["Underlying", "Seniority", "FixedRecovery", "Index_Id"]);
    }
}
