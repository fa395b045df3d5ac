/*
 * Code-behind for the autocallable documentation control; the constructor only runs
 * InitializeComponent, so all content and bindings are defined in the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using MELVIFEN.ViewModels;
using DevExpress.Xpf.Charts;
using Microsoft.Win32;

namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for AutoCallableDocView.xaml
    /// </summary>
    public partial class AutoCallableDocView : UserControl
    {
        public AutoCallableDocView()
        {
            this.InitializeComponent();
        }
        
    }
}
