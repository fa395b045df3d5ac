using System.Windows;
using IXLATRA.Tools;


namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for DetectOutliersView.xaml
    /// </summary>
    public partial class DetectOutliersView : MELVIFENUserControl
    {
        public DetectOutliersView()
        {
            // Has no code beyond loading its XAML.
            InitializeComponent();
        }
    }
}
