using System.Windows.Controls;

namespace IXLATRA.Deal
{
    /// <summary>
    /// Interaction logic for ConvertibleBondView.xaml
    /// </summary>
    public partial class ConvertibleBondView : UserControl
    {
        public ConvertibleBondView()
        {
            InitializeComponent();
        }
    }
}
