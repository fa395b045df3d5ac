namespace IXLATRA
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using MELVIFEN;
    using MELVIFEN.ViewModels;

    /// <summary>Interaction logic for <see cref="DealTimeSeriesView.xaml"/>.</summary>

    public partial class DealTimeSeriesView : UserControl
    {
        #region Construction

        /// <summary>initializes a new instance of the <see cref="DealTimeSeriesView"/> class.</summary>

        public DealTimeSeriesView()
        {
            // Named elements from the XAML are null until InitializeComponent returns.
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Builds the chart of the deal's prices over dates on each DataContext change, as the time series
        /// view does; a failure is logged.
        /// </summary>
        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                chartView.Build((ChartViewModel<DateTime>)DataContext, null);
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
