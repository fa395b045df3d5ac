/*
 * Displays a security view model and filters and formats the columns its grids generate
 * automatically. The view model passed to the constructor becomes the DataContext. It is also kept
 * in a field so the column handlers can read its list of detail properties and test its concrete
 * type.
 */
using DevExpress.Xpf.Grid;
using System;
using MELVIFEN;
using System.Windows;
using System.Windows.Controls;
using MELVIFEN.ViewModels;
using IXLATRA.Tools;

namespace IXLATRA
{
    public partial class SecurityView : UserControl
    {
        /// <summary>
        /// The same object as DataContext, kept with its interface type for the column handler.
        /// </summary>
        readonly ISecurityViewModel _viewModel;

        public SecurityView(ISecurityViewModel vm)
        {
            InitializeComponent();
            this.DataContext = vm;
            _viewModel = vm;
        }

        /// <summary>
        /// Hides the UnitPrice, Price_bpRunning and Forward_Price columns and lets every other
        /// column be generated.
        /// </summary>
        private void Grid_AutoGeneratingColumn(object sender, MELVIFENAutoGeneratingColumnEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "UnitPrice" || e.Column.FieldName == "Price_bpRunning" || e.Column.FieldName == "Forward_Price")
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

        /// <summary>
        /// Cancels any column not named in DetailPropertiesToDisplay, though the formatting below
        /// still runs for it. Coupon shows as a percentage with three decimals, so 0.05 reads as
        /// about 5.000 %.
        /// </summary>
        private void Grid_AutoGeneratingColumn_1(object sender, MELVIFENAutoGeneratingColumnEventArgs e)
        {
            try
            {
                if (!_viewModel.DetailPropertiesToDisplay.Contains(e.Column.FieldName))
                {
                    e.Cancel = true;
                }

                if (e.Column.FieldName == "Coupon" && e.ColumnDescriptor != null)
                {
                    e.ColumnDescriptor.StringFormat = "p3";
                }

                // Crypto future and crypto future option models keep up to six decimals on
                // Nominal, so 1234.5 reads 1,234.5. All other models round to grouped whole
                // numbers, so 1234.56 reads 1,235.
                if (e.Column.FieldName == "Nominal" && e.ColumnDescriptor != null)
                {
                    if (_viewModel is CryptoFutureViewModel || _viewModel is CryptoFutureOptionViewModel)
                    {
                        e.ColumnDescriptor.StringFormat = "###,##0.0#####"; // 0.1234566
                    }
                    else
                    {
                        e.ColumnDescriptor.StringFormat = "N0";
                    }
                }
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
