/*
 * Code-behind for the CDS proxy calibration view that only loads the layout defined in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using MELVIFEN.ViewModels;
using IXLATRA.Tools;


namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for CDSProxyCalibrationView.xaml
    /// </summary>
    public partial class CDSProxyCalibrationView : MELVIFENUserControl
    {
        public CDSProxyCalibrationView()
        {
            InitializeComponent();
        }
    }
}
