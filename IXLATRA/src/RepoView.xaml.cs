using MELVIFEN;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;
using IXLATRA.Tools;
using System;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for RepoView.xaml
    /// </summary>
    public partial class RepoView
    {
        public RepoView(DealViewModel vm)
        {
            InitializeComponent();
            DataContext = vm;
        }

        /// <summary>
        /// Cancelling the column event removes the UnitPrice and Price_bpRunning columns; every
        /// other field is generated as usual, and any exception is only traced.
        /// </summary>
        private void Grid_AutoGeneratingColumn(object sender, MELVIFENAutoGeneratingColumnEventArgs e)
        {
            try
            {
                //remove unit price from grid.
                if (e.Column.FieldName == nameof(RepoViewModel.UnitPrice) || e.Column.FieldName == nameof(RepoViewModel.Price_bpRunning))
                {
                    e.Cancel = true;
                }
                
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
