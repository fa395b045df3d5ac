/*
 * Loads the view's markup, then gives the inner grid a light selected-row style and adds a button
 * to its row cell menu.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

using MELVIFEN;
using MELVIFEN.ViewModels;
using IXLATRA.Tools;

namespace IXLATRA
{
    public partial class GenericContribView : MELVIFENUserControl
    {
        public GenericContribView()
        {
            InitializeComponent();
            // This must follow InitializeComponent, which assigns the named view element.
            view.grid.view.RowStyle = (Style)view.grid.view.FindResource("LightSelectedRowStyle");
            view.grid.View.RowCellMenuCustomizations.Add(FindResource("bOpenUnderlyingAsNewDealContrib") as DevExpress.Xpf.Bars.BarButtonItem);
        }
    }
}
