/*
 * User control whose code-behind only loads its markup in the constructor.
 */
namespace IXLATRA.Tools
{
    using System.Windows;
    using System.Windows.Controls;


    public partial class UserDefinedMeasureView : UserControl
    {
        public UserDefinedMeasureView()
        {
            InitializeComponent();
        }
    }
}
