/*
 * Once its markup is loaded, this yield curve view gives the inner grid the light selected-row
 * style and adds a button to its row cell menu.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

using DevExpress.Xpf.Bars;

using MELVIFEN;
using MELVIFEN.ViewModels;
using IXLATRA.Tools;

namespace IXLATRA
{
    public partial class YieldCurveContribView : MELVIFENUserControl
    {
        public YieldCurveContribView()
        {
            InitializeComponent();
            view.grid.view.RowStyle = (Style)view.grid.view.FindResource("LightSelectedRowStyle");
            // The button comes from this control's resources and is looked up by key.
            view.grid.View.RowCellMenuCustomizations.Add(FindResource("bOpenUnderlyingAsNewDealContrib") as DevExpress.Xpf.Bars.BarButtonItem);
        }
    }
}
