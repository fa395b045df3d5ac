/*
 * Market set comparison view; construction only loads its markup and adds no logic beyond that.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

using MELVIFEN;
using MELVIFEN.ViewModels;
using IXLATRA.Tools;

namespace IXLATRA
{
    public partial class MarketSetComparerView : MELVIFENUserControl
    {
        public MarketSetComparerView()
        {
            InitializeComponent();
        }
    }
}
