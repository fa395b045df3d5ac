/*
 * Market data bulk operations view; its constructor only loads the controls and bindings declared
 * in its markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

using DevExpress.Xpf.Docking;

using IXLATRA.Tools;

namespace IXLATRA
{
    public partial class MarketDataBulkOperationsView : MELVIFENUserControl
    {
        public MarketDataBulkOperationsView()
        {
            InitializeComponent();
        }
    }
}
