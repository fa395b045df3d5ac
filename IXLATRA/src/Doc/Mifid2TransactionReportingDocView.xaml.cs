/*
 * Code-behind for the MiFID II transaction reporting documentation control; the constructor only
 * runs InitializeComponent, so all content is defined in the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using MELVIFEN.ViewModels;
using DevExpress.Xpf.Charts;
using Microsoft.Win32;

namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for Mifid2TransactionReportingDocView.xaml
    /// </summary>
    public partial class Mifid2TransactionReportingDocView : UserControl
    {
        public Mifid2TransactionReportingDocView()
        {
            this.InitializeComponent();
        }
        
    }
}
