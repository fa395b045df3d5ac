/*
 * Market data comparison view whose behavior lives in its markup; the constructor just loads it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

using DevExpress.Xpf.Docking;

using IXLATRA.Tools;

namespace IXLATRA
{
    public partial class MarketDataComparerView : MELVIFENUserControl
    {
        public MarketDataComparerView()
        {
            InitializeComponent();
        }
    }
}
