using System.Windows.Controls;

namespace IXLATRA
{
    /// <summary>
    /// Logique d'interaction pour BlotterView.xaml
    /// </summary>
    public partial class BlotterView : UserControl
    {
        /// <summary>
        /// Beyond loading its XAML content, this control has no code-behind logic.
        /// </summary>
        public BlotterView()
        {
            InitializeComponent();
        }
    }
}
