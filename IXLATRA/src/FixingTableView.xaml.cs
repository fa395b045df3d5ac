using DevExpress.Xpf.PivotGrid;
using System;
using System.Windows;
using System.Windows.Controls;
using MELVIFEN;
using IXLATRA.Tools;
using MELVIFEN.ViewModels;
using MELVIFEN.Data;

namespace IXLATRA
{
   public partial class FixingTableView : UserControl
    {
       public FixingTableView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every column is 80 wide. The Value column takes its format from the view model, so the
        /// DataContext must be a FixingTableViewModel, otherwise the error is logged.
        /// </summary>
        void dg_AutoGeneratingColumn(object sender, Tools.MELVIFENAutoGeneratingColumnEventArgs e)
        {
            try
            {
                e.ColumnDescriptor.Width = 80;
                if (e.Column.FieldName == "Value")
                    e.ColumnDescriptor.StringFormat = ((FixingTableViewModel)DataContext).Format;
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
 
        }
    }
}
