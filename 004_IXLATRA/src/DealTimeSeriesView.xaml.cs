namespace IXLATRA
{
    using System.Windows.Controls;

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

         
    }
}
