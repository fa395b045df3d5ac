/*
 * Code-behind for a view that hands each requested hyperlink's absolute URI to
 * MELVIFEN.Tools.StartProcess.
 */
using System;
using MELVIFEN;

namespace IXLATRA.Doc
{
    /// <summary>
    /// Interaction logic for CDSRatingCalibrationDocView.xaml
    /// </summary>
    public partial class CDSRatingCalibrationDocView
    {
        public CDSRatingCalibrationDocView()
        {
            InitializeComponent();
        }

        private void Hyperlink_RequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            try
            {
                MELVIFEN.Tools.StartProcess(e.Uri.AbsoluteUri);
                // Handled is set only after the start call succeeds, so a failure is traced to
                // MELVIFENTrace and is not rethrown, leaving the event unhandled.
                e.Handled = true;
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

    }


}
