namespace IXLATRA
{
    using System.Windows;
    using System.Windows.Controls;
    using DevExpress.Data.Mask;
    using DevExpress.Xpf.Grid;
    using MELVIFEN.ViewModels;
    using IXLATRA.Tools;
    using SelectionChangedEventArgs = System.Windows.Controls.SelectionChangedEventArgs;
    using DevExpress.Xpf.PivotGrid;

    /// <summary>
    /// Interaction logic for DealInputMaskView.xaml
    /// </summary>
    public partial class DealInputMaskView : MELVIFENUserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="DealInputMaskView"/> class.
        /// </summary>
        public DealInputMaskView()
        {
            // InitializeComponent loads this view's markup and must run before any code touches
            // elements declared in XAML.
            InitializeComponent();
        }

        #endregion Constructor
    }
}
