/*
 * Code-behind for the callable documentation control; the constructor only runs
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
    /// Interaction logic for CallableDocView.xaml
    /// </summary>
    public partial class CallableDocView : UserControl
    {
        public CallableDocView()
        {
            this.InitializeComponent();
        }
        
    }
}
