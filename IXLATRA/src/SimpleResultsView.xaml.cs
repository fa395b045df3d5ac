/*
 * A results view that derives from MELVIFENUserControl instead of UserControl, adds no members of
 * its own and only loads its XAML layout.
 */
namespace IXLATRA
{
    using System.Windows;
    using System.Windows.Controls;
    using MELVIFEN.ViewModels;
    using DevExpress.Xpf.Core;
    using DevExpress.Xpf.Grid;
    using IXLATRA.Tools;

    /// <summary>
    /// Interaction logic for SimpleResultsView.xaml
    /// </summary>
    public partial class SimpleResultsView : MELVIFENUserControl
    {
        #region Constructor

        public SimpleResultsView()
        {
            InitializeComponent();
        }

        #endregion Constructor
    }
}
