/*
 * Code-behind for the XVA optimisation documentation control; the constructor only runs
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
    /// Interaction logic for XVAOptimisationDocView.xaml
    /// </summary>
    public partial class XVAOptimisationDocView : UserControl
    {
        public XVAOptimisationDocView()
        {
            this.InitializeComponent();
        }
        
    }
}
