/*
 * Code-behind for a credit curve contribution grid that, once its XAML is loaded, gives rows a
 * light selection style and adds a context-menu item, both looked up by resource key.
 */
using System.Windows;
using IXLATRA.Tools;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Grid;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for CreditCurveContribView.xaml
    /// </summary>
    public partial class CreditCurveContribView : MELVIFENUserControl
    {
        public CreditCurveContribView()
        {
            InitializeComponent();
            view.grid.view.RowStyle = (System.Windows.Style)this.view.grid.view.FindResource("LightSelectedRowStyle");
            view.grid.View.RowCellMenuCustomizations.Add(FindResource("bOpenUnderlyingAsNewDealContrib") as BarButtonItem);
        }
    }
}
