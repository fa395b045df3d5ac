/*
 * User control, used by TemplateSelector for Amount values, that only loads its markup.
 */
namespace IXLATRA.Tools
{
    using System.Windows;
    using System.Windows.Controls;


    public partial class ReadOnlyTextBox : UserControl
    {
        public ReadOnlyTextBox()
        {
            InitializeComponent();
        }
    }
}
