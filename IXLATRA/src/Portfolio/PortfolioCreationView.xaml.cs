/*
 * Code-behind for the portfolio creation view. It only loads the XAML-defined layout.
 */
using System.Windows.Controls;

using MELVIFEN;
using MELVIFEN.ViewModels;
using IXLATRA.Tools;

using DevExpress.Xpf.Bars;

namespace IXLATRA.Portfolio
{
    /// <summary>
    /// Interaction logic for PortfolioCreationView.xaml
    /// </summary>
    public partial class PortfolioCreationView : UserControl
    {
        #region Construction
        public PortfolioCreationView()
        {
            InitializeComponent();
        }
        #endregion Construction
    }


}
