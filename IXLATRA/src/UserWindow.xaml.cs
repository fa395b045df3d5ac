using System.Windows;

namespace IXLATRA
{
    /// <summary>
    /// The user's defaults, edited on a copy of the user's view model (its DataContext); OK closes
    /// with a true dialog result, which MainWindow then applies, and Cancel leaves them as they were.
    /// </summary>
    public partial class UserWindow : Window
    {
        public UserWindow()
        {
            InitializeComponent();
        }

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
