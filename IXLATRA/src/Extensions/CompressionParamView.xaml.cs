/*
 * Dialog window; OK sets DialogResult to true, which closes the window when it was opened with
 * ShowDialog.
 */
using System.Windows;
using MELVIFEN.ViewModels;

namespace IXLATRA.Extensions
{
    public partial class CompressionParamView : Window
    {
        public CompressionParamView()
        {
            this.InitializeComponent();
            Program.InitializeWindow(this);
        }

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }
}
