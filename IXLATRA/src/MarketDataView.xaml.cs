using System.Windows;
using System.Windows.Controls;
using MELVIFEN;
using MELVIFEN.ViewModels;

namespace IXLATRA
{
    public partial class MarketDataView : UserControl
    {
        public MarketDataView()
        {
            // Layout and bindings are defined in the XAML.
            this.InitializeComponent();
         }
    }
}
