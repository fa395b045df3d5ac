/*
 * Code-behind for the script deal documentation control; the constructor only runs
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
    /// Interaction logic for ScriptDealDocView.xaml
    /// </summary>
    public partial class ScriptDealDocView : UserControl
    {
        public ScriptDealDocView()
        {
            this.InitializeComponent();
        }
        
    }
}
