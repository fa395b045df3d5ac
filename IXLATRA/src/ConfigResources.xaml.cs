using System.Windows;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for ConfigResources.xaml
    /// </summary>
    public partial class ConfigResources : ResourceDictionary
    {
        /// <summary>
        /// InitializeComponent loads this dictionary's XAML entries.
        /// </summary>
        public ConfigResources()
        {
            InitializeComponent();
        }
    }
}
