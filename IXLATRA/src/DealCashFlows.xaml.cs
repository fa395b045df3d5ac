using MELVIFEN;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;
using DevExpress.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for DealCashFlows.xaml
    /// </summary>
    public partial class DealCashFlows : UserControl
    {
        public DealViewModel DealViewModel { get; private set; }

        public DealCashFlows(DealViewModel dvm)
        {
            InitializeComponent();
            DealViewModel = dvm;
            DataContext = dvm;
        }

        /// <summary>
        /// Any generated column whose field is not in the set is cancelled, so a new field stays
        /// hidden until its name is added here. Kept columns get a minimum width of 60 and no
        /// filtering, and End_Date is shown as "Date" with a tooltip.
        /// </summary>
        private void Grid_AutoGeneratingColumn(object sender, Tools.MELVIFENAutoGeneratingColumnEventArgs e)
        {
            try
            {
                HashSet<string> displayedFields = ["Type", "Notional", "Leverage", "Pay_CCY", "End_Date", "Calendar", "Roll_Convention"];
                if (!displayedFields.Contains(e.Column.FieldName))
                {
                    e.Cancel = true;
                    return;
                }

                e.ColumnDescriptor.MinWidth = 60;
                e.Column.AllowAutoFilter = false;
                e.Column.AllowColumnFiltering = DevExpress.Utils.DefaultBoolean.False;

                if(e.Column.FieldName== "End_Date")
                {
                    e.ColumnDescriptor.DisplayName = "Date";
                    e.ColumnDescriptor.ToolTip = MELVIFEN.Data.Properties.Resources.TT_ActualPaymentDate;
                }

            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

        private void Results_AutoGeneratingColumn(object sender, Tools.MELVIFENAutoGeneratingColumnEventArgs e)
        {
            try
            {
                Program.Results_AutoGenerateColumns(DealViewModel, e);
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
