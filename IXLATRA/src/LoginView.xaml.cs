/*
 * Modal login dialog that lifts the busy-cursor override while it is open and puts it back when
 * the dialog ends with a result.
 */
using MELVIFEN;
using MELVIFEN.ViewModels;
using System.Windows;

namespace IXLATRA
{
    /// <summary>
    /// Logique d'interaction pour LoginView.xaml
    /// </summary>
    public partial class LoginView : Window
    {
        private readonly System.Windows.Input.Cursor _cursor;

        public LoginView()
        {
            InitializeComponent();

            Program.InitializeWindow(this);

            // The current override is saved and then cleared so the normal cursor shows in the
            // dialog; both the cancel path and a successful login restore it.
            _cursor = System.Windows.Input.Mouse.OverrideCursor;
            System.Windows.Input.Mouse.OverrideCursor = null;
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;

            System.Windows.Input.Mouse.OverrideCursor = _cursor;
        }

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            // CheckPassword returns null on success; any other value is an error message, which is
            // shown while the dialog stays open for another try.
            var password = (DataContext as LoginViewModel).CheckPassword();
            if (password == null)
            {
                DialogResult = true;

                System.Windows.Input.Mouse.OverrideCursor = _cursor;
            }
            else
            {
                MessageBox.Show(password,
                    "Login failed",
                    MessageBoxButton.OK,
                    MessageBoxImage.Error);
            }
        }
    }
}
