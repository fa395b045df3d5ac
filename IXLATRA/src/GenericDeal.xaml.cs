using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using MELVIFEN;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;
using IXLATRA.Tools;
using DevExpress.Xpf.Core;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for GenericDeal.xaml
    /// </summary>
    public partial class GenericDeal : UserControl
    {
        /// <summary>
        /// Compared against FieldName with the default case-sensitive string comparison, and
        /// replaced as a whole on each context change, never merged.
        /// </summary>
        HashSet<string> _visibleColumns;

        /// <summary>
        /// Chains to the parameterless constructor so the components and the empty set exist before
        /// the DataContext assignment can run the change handler.
        /// </summary>
        public GenericDeal(DealViewModel dvm)
            : this()
        {
            DataContext = dvm;
        }

        public GenericDeal()
        {
            InitializeComponent();
            _visibleColumns = new HashSet<string>();
        }

        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                // The checks run in order and the first matching type wins; any other context,
                // null included, gets the broadest list.
                if (DataContext is AssetAutoCallableViewModel)
                {
                    _visibleColumns = ["Buy_Sell", "SubType", "Type", "Settlement", "Strike", "Margin", "Barrier", "Notional_Exchange", "Notional_CCY", "Pay_CCY", "Fixing_Type", "Start_Date", "End_Date", "Period", "Basis", "Leverage", "In_Fine_Payment", "Payment_Gap", "Fixing_Gap", "Fixing_Calendar", "Notional_Fixing_Calendar", "Notional_Fixing_Gap", "Notional_Fixing_Ref", "ReferenceEntity", "EntitySeniority", "EntityRestructuring", "InFineRecovery"];
                }
                else if (DataContext is DealMultiLegViewModel)
                {
                    _visibleColumns = ["Pay_Rec", "Family", "SubType", "Type", "Settlement", "Underlying", "Denomination_CCY", "Strike", "Margin", "Barrier", "Notional_Exchange", "Notional_CCY", "Pay_CCY", "Fixing_Type", "Start_Date", "End_Date", "Period", "Basis", "Leverage", "In_Fine_Payment", "Payment_Gap", "Fixing_Gap", "Interpolated_Fixing", "Fixing_Calendar", "Stub", "Include_First_Fixing", "Fixing_Ref", "Notional_Fixing_Calendar", "Notional_Fixing_Gap", "Notional_Fixing_Ref", "ReferenceEntity", "EntitySeniority", "EntityRestructuring", "InFineRecovery", "IncludeDividends"];
                }
                else
                {
                    _visibleColumns = ["Family", "SubType", "Type", "Option_Style", "Barrier_Type", "Settlement", "Underlying", "Denomination_CCY", "Barrier_Style", "Strike", "Margin", "Barrier", "Barrier2", "Notional_Exchange", "Notional_CCY", "Pay_CCY", "Fixing_Type", "Expiry_Date", "Start_Date", "End_Date", "Period", "Basis", "Notional", "Unit", "Leverage", "Calendar", "In_Fine_Payment", "Payment_Gap", "Fixing_Gap", "Interpolated_Fixing", "Fixing_Calendar", "Schedule_Type", "Stub", "FirstRegularRollDate", "Roll_Convention", "Include_First_Fixing", "Fixing_Ref", "Restructuring", "Notional_Fixing_Calendar", "Notional_Fixing_Gap", "Notional_Fixing_Ref", "Amort_Type", "Amort_Start", "Amort_End", "Amort_Period", "Amort_Amount", "Amort_End_Notional", "Amort_Rate", "ReferenceEntity", "EntitySeniority", "EntityRestructuring", "InFineRecovery", "IncludeDividends", "IsForwardStart", "StrikeFixingDate", "StrikeRef", "ForwardType", "StrikeType"];
                }
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

        private void Grid_AutoGeneratingColumn(object sender, MELVIFENAutoGeneratingColumnEventArgs e)
        {
            try
            {
                if (!_visibleColumns.Contains(e.Column.FieldName))
                {
                    e.Cancel = true;
                    return;
                }
                // Reached only for whitelisted columns, each of which gets a minimum width of 70
                // with filtering switched off.
                e.ColumnDescriptor.MinWidth = 70;

                e.Column.AllowAutoFilter = false;
                e.Column.AllowColumnFiltering = DevExpress.Utils.DefaultBoolean.False;
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

        private void Results_AutoGeneratingColumn(object sender, MELVIFENAutoGeneratingColumnEventArgs e)
        {
            try
            {
                // A non-null context of a type other than DealViewModel makes this cast throw
                // InvalidCastException, which the catch below logs.
                Program.Results_AutoGenerateColumns((DealViewModel)DataContext, e);
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
