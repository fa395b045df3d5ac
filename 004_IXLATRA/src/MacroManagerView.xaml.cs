using System.Windows;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for MacroManagerView.xaml
    /// </summary>
    public partial class MacroManagerView : Window
    {
        public MacroManagerView()
        {
            InitializeComponent();
        }
    }
}
