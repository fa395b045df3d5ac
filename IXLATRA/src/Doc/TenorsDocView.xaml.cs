using System.Windows.Controls;

namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for TenorsDocView.xaml
    /// </summary>
    public partial class TenorsDocView : UserControl
    {
        public TenorsDocView()
        {
            InitializeComponent();
        }
    }
}
