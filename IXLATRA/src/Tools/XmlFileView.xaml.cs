/*
 * Code-behind for an XML file view that only loads its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace IXLATRA.Tools
{
    /// <summary>
    /// Interaction logic for XmlFileView.xaml
    /// </summary>
    public partial class XmlFileView : System.Windows.Controls.UserControl
    {
        #region Construction
        public XmlFileView()
        {
            InitializeComponent();
        }
        #endregion Construction

    }
}
