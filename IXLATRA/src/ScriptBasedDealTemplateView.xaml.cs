using System.Windows.Controls;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for ScriptBasedDealTemplateView.xaml
    /// </summary>
    public partial class ScriptBasedDealTemplateView : UserControl
    {
        /// <summary>
        /// Only loads its XAML, and no DataContext or grid setup happens here.
        /// </summary>
        public ScriptBasedDealTemplateView()
        {
            InitializeComponent();
        }
    }
}
