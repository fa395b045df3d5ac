namespace IXLATRA {
	using MELVIFEN.Data;
	using MELVIFEN.ViewModels;
	using System.ComponentModel;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Input;

	/// <summary>
	/// Interaction logic for DealFilterRefresh.xaml
	/// </summary>
	public partial class DealFilterRefresh : Window {
		private readonly Cursor _cursor;

		public DealFilterRefresh() {
			InitializeComponent();
			Program.InitializeWindow(this);
			// Saves the caller's override cursor (such as a wait cursor) and clears it so the
			// dialog shows the normal pointer. Window_Closing puts it back.
			_cursor = Mouse.OverrideCursor;
			Mouse.OverrideCursor = null;
		}

		private void Cancel_Click(object sender, RoutedEventArgs e) {
			this.DialogResult = false;
		}

		private void Ok_Click(object sender, RoutedEventArgs e) {
			this.DialogResult = true;
		}

		private void Window_Closing(object sender, CancelEventArgs e) {
			Mouse.OverrideCursor = _cursor;
		}
	}
}
