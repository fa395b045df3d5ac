/*
 * A user control whose code-behind only loads its XAML-defined layout in the constructor.
 */
namespace IXLATRA
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for _3dChartView.xaml
    /// </summary>
    public partial class _3DChartView : UserControl
    {
        #region Construction

        public _3DChartView()
        {
            InitializeComponent();
        }

        #endregion Construction
    }
}
