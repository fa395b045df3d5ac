using System.Windows.Controls;

namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for SACCRDocView.xaml
    /// </summary>
    public partial class SACCRDocView : UserControl
    {
        public SACCRDocView()
        {
            InitializeComponent();
        }
    }
}
