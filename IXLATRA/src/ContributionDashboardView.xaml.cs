/*
 * Dashboard grid where double-clicking a row brings the holding behind it into view by unhiding it
 * and making it the active view of its parent. The handler reaches the row's item through the hit
 * row handle, the table view's row element and that element's row data.
 */
using System;
using System.Windows;
using MELVIFEN;
using MELVIFEN.ViewModels;
using IXLATRA.Tools;
using DevExpress.Xpf.Grid;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for ContributionDashboardView.xaml
    /// </summary>
    public partial class ContributionDashboardView : MELVIFENUserControl
    {
        public ContributionDashboardView()
        {
            InitializeComponent();
            view.grid.RowDoubleClick += Grid_RowDoubleClick;
        }

        void Grid_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            try
            {
                var rh = e.HitInfo.RowHandle;
                var dvb = (TableView)e.Source;
                var r = dvb.GetRowElementByRowHandle(rh);
                var rd = (RowData)r.DataContext;
                // Rows whose object is not a ContributionDashboardItemBase are ignored; an item
                // that is not a DockableViewModel throws and is traced.
                var contrib = rd.Row as ContributionDashboardItemBase;
                if (contrib != null)
                {
                    var holding = (DockableViewModel)contrib.Item;
                    holding.IsHidden = false;
                    // Activate the View among its parent tab
                    holding.Parent.ActiveView = holding;
                }
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
