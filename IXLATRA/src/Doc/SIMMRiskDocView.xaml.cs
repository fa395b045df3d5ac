using System.Windows.Controls;

namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for SIMMRiskDocView.xaml
    /// </summary>
    public partial class SIMMRiskDocView : UserControl
    {
        public SIMMRiskDocView()
        {
            InitializeComponent();
        }
    }
}
