/*
 * Code-behind for the add-deals-from-file documentation control; the constructor only runs
 * InitializeComponent, so layout and bindings all come from the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using MELVIFEN.ViewModels;
using DevExpress.Xpf.Charts;
using Microsoft.Win32;

namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for AddDealsFromFileDocView.xaml
    /// </summary>
    public partial class AddDealsFromFileDocView : UserControl
    {
        public AddDealsFromFileDocView()
        {
            this.InitializeComponent();
        }
        
    }
}
