using MELVIFEN.Data;
using System.Windows;
using System.Windows.Controls;

namespace IXLATRA.Tools
{
    /// <summary>
    /// Interaction logic for MarketDataTableView.xaml
    /// </summary>
    public partial class MarketDataTableView : UserControl
    {
        /// <summary>
        /// The type is object with a default of null, so consumers of Tables must handle any value,
        /// null included.
        /// </summary>
        public static readonly DependencyProperty TablesProperty =
            DependencyProperty.Register("Tables", typeof(object), typeof(MarketDataTableView), new PropertyMetadata(null));

        public object Tables {
            get { return GetValue(TablesProperty); }
            set { SetValue(TablesProperty, value); }
        }

        public MarketDataTableView()
        {
            InitializeComponent();
        }
    }
}
