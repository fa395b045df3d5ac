/*
 * Code-behind for the common behaviors documentation control; the constructor only runs
 * InitializeComponent, so all content is defined in the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using MELVIFEN.ViewModels;
using DevExpress.Xpf.Charts;
using Microsoft.Win32;

namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for CommonBehaviorsDocView.xaml
    /// </summary>
    public partial class CommonBehaviorsDocView : UserControl
    {
        public CommonBehaviorsDocView()
        {
            this.InitializeComponent();
        }
        
    }
}
