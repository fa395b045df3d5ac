/*
 * Code-behind for the general documentation control; its constructor only runs
 * InitializeComponent, leaving all content to the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using MELVIFEN.ViewModels;
using DevExpress.Xpf.Charts;

namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for DocView.xaml
    /// </summary>
    public partial class DocView : UserControl
    {
        public DocView()
        {
            this.InitializeComponent();
        }
        
    }
}
