/*
 * User control whose code-behind only loads its XAML content and adds no handlers or state.
 */
using System.Windows;
using System.Windows.Controls;
using MELVIFEN.ViewModels;
using IXLATRA.Tools;

namespace IXLATRA
{
    /// <summary>Interaction logic for ReadFlatFileView.xaml</summary>
    public partial class ReadFlatFileView : MELVIFENUserControl
    {
        public ReadFlatFileView()
        {
            this.InitializeComponent();
        }
    }
}
