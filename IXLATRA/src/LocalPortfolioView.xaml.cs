namespace IXLATRA
{
    using System.Windows.Controls;

    /// <summary>Interaction logic for <see cref="LocalPortfolioView.xaml"/>.</summary>

    public partial class LocalPortfolioView : UserControl
    {
        #region Construction

        /// <summary>initializes a new instance of the <see cref="LocalPortfolioView"/> class.</summary>

        public LocalPortfolioView()
        {
            // Named elements from the XAML are null until InitializeComponent returns.
            InitializeComponent();
        }

        #endregion
    }
}
