/*
 * Builds the credit default swap editor. The view model becomes the data context, and then
 * LegFactory.BuildGrid fills each named grid from one leg of that model, using two name lists
 * passed side by side. The concrete view model type decides which extra schedule fields appear and
 * whether the underlying list is short or long. Every grid reads Legs[0] except the premium grid,
 * which reads Legs[2]. A converter labels the pricing-result rows by index.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using MELVIFEN.ViewModels;

namespace IXLATRA;

/// <summary>
/// Interaction logic for CDSView.xaml
/// </summary>
public partial class CDSView : UserControl
{
    public CDSView(CDSViewModelBase dvm)
    {
        InitializeComponent();
 
        DataContext = dvm;

        // The same array is later passed to AreAllDefaultProperties, so the expander check covers
        // exactly the fields this auxiliary grid shows.
        string[] leg0premiumFieldNames = ["Calendar", "Payment_Gap", "Roll_Convention"];
        List<string> scheduleFixedFieldNames = [ "Start_Date", "End_Date", "Notional", "Pay_CCY"];
        List<string> scheduleFloatFieldNames = ["Step-In Date", "End_Date", "Notional", "Currency"];
        // Both branches add the same number of names to each list, so the two lists stay equal in
        // length: 4+1 for a basket and 4+2 for a tranche.
        if (dvm is DefaultBasketViewModel)
        {
            scheduleFixedFieldNames.Add("Barrier");
            scheduleFloatFieldNames.Add("NthToDefault");
        }
        if (dvm is SingleTrancheViewModel)
        {
            scheduleFixedFieldNames.AddRange(["Strike", "Barrier"]);
            scheduleFloatFieldNames.AddRange(["AttachmentPoint", "DetachmentPoint"]);
        }
        LegFactory.BuildGrid(gridSchedule, 100, 110, dvm.Legs[0], scheduleFixedFieldNames, scheduleFloatFieldNames);
        LegFactory.BuildGrid(gridScheduleAux, 100, 110, dvm.Legs[0], leg0premiumFieldNames, ["Calendar", "Payment_Gap", "Roll"]);
        // include all leg details grid if any column is non-default
        schedExpander.IsExpanded = !dvm.Legs[0].AreAllDefaultProperties(leg0premiumFieldNames);

        List<string> underlyingFixedFieldNames;
        List<string> underlyingFloatFieldNames;
        // Basket and tranche models get three underlying entries per list. Any other model gets
        // five, adding SubType/Barrier and Seniority/FixedRecovery.
        if (dvm is DefaultBasketViewModel || dvm is SingleTrancheViewModel)
        {
            underlyingFixedFieldNames = ["Underlying", "Fixing_Ref", "Restructuring"];
            underlyingFloatFieldNames = ["Underlying", "Index_Id", "Restructuring"];
        }
        else
        {
            underlyingFixedFieldNames = ["Underlying", "SubType", "Barrier", "Fixing_Ref", "Restructuring"];
            underlyingFloatFieldNames = ["Underlying", "Seniority", "FixedRecovery", "Index_Id", "Restructuring"];
        }
        LegFactory.BuildGrid(gridUnderlying, 90, 110, dvm.Legs[0], underlyingFixedFieldNames, underlyingFloatFieldNames);
        LegFactory.BuildGrid(gridPremiumLeg, 90, 110, dvm.Legs[0], ["Pay_Rec", "Margin", "Period", "Basis"], ["Pay_Receive", "Coupon", "Period", "Basis"]);
        // Assumes Legs holds at least three entries, because the premium grid reads the third.
        LegFactory.BuildGrid(gridPremium, 90, 110, dvm.Legs[2], ["Notional", "End_Date", "Roll_Convention", "Calendar"], ["Amount", "Date", "Roll", "Calendar"]);

        legPricingResults.grid.RowIndicatorConverter.Converter = (index) =>
        {
            string header = "";
            // Indices 0 to 2 map to the premium, protection and cash resources. Any other index
            // leaves the header empty before Translate is called.
            switch (index)
            {
                case 0: header = MELVIFEN.Data.Properties.Resources.PremiumLeg; break;
                case 1: header = MELVIFEN.Data.Properties.Resources.ProtectionLeg; break;
                case 2: header = MELVIFEN.Data.Properties.Resources.Cash; break;
            }
            return header.Translate();
        };
    }
}
