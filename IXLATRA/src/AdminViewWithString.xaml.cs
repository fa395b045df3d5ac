/*
 * User control whose code-behind only loads its XAML content and adds no handlers or state.
 */
using System.Windows;
using System.Windows.Controls;
using IXLATRA.Tools;

namespace IXLATRA
{
    /// <summary>Interaction logic for AdminViewWithString.xaml</summary>
    public partial class AdminViewWithString : MELVIFENUserControl
    {
        public AdminViewWithString()
        {
            this.InitializeComponent();
        }
    }
}
