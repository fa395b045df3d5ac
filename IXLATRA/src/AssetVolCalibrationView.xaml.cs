/*
 * Code-behind that builds the chart control from its view model whenever the chart's data context
 * changes, tracing any exception so it does not escape the event handler.
 */
using System;
using System.Windows;
using MELVIFEN;
using IXLATRA.Tools;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for AssetVolCalibrationView.xaml
    /// </summary>
    public partial class AssetVolCalibrationView : MELVIFENUserControl
    {
        public AssetVolCalibrationView()
        {
            InitializeComponent();
        }
		
		void chartView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                // A context of any other type, or null, skips the build and leaves the chart as it
                // was.
                var chartVm = ((FrameworkElement)sender).DataContext as MELVIFEN.ViewModels.ChartViewModel<double>;
                if (chartVm != null)
                    chartView.Build(chartVm, null);
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
