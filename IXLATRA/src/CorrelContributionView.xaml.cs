/*
 * Code-behind for the correlation contribution view that only loads the layout defined in its
 * XAML.
 */
using System.Windows;
using MELVIFEN.ViewModels;
using IXLATRA.Tools;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for CorrelContributionView.xaml
    /// </summary>
    public partial class CorrelContributionView : MELVIFENUserControl
    {
        public CorrelContributionView()
        {
            InitializeComponent();
        }
    }
}
