using System.Windows;
using System.Windows.Controls;
using MELVIFEN;
using MELVIFEN.ViewModels;

namespace IXLATRA
{
    public partial class ConventionsView : Window
    {
       public ConventionsView()
        {
            InitializeComponent();
            // Shared window setup, run after the XAML has loaded.
            Program.InitializeWindow(this);
        }
    }
}
