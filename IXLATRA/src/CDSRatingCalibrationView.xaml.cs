/*
 * Code-behind for the CDS rating calibration view that only loads the layout defined in its XAML.
 */
using System.Windows;
using MELVIFEN.ViewModels;
using IXLATRA.Tools;


namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for CDSRatingCalibrationView.xaml
    /// </summary>
    public partial class CDSRatingCalibrationView : MELVIFENUserControl
    {
        public CDSRatingCalibrationView()
        {
            InitializeComponent();
        }
    }
}
