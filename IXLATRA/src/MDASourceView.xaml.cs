using System.Windows;
using System.Windows.Controls;
using MELVIFEN.Data.Properties;
using IXLATRA.Tools;


namespace IXLATRA
{
    public partial class MDASourceView : Tools.MELVIFENUserControl
    {
        public MDASourceView()
        {
            // Layout and bindings are defined in the XAML.
            InitializeComponent();
        }
    }
}
