/*
 * Code-behind for the asset variance swap documentation control; the constructor only runs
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
    /// Interaction logic for AssetVarianceSwapDocView.xaml
    /// </summary>
    public partial class AssetVarianceSwapDocView : UserControl
    {
        public AssetVarianceSwapDocView()
        {
            this.InitializeComponent();
        }
        
    }
}
