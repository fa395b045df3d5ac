using System.Windows;
using System.Windows.Controls;

namespace IXLATRA {
	/// <summary>
	/// Interaction logic for IBORMigrationScenariosView.xaml
	/// </summary>
	public partial class IBORMigrationScenariosView : Tools.MELVIFENUserControl {
		/// <summary>
		/// Only loads the XAML; this view has no code-behind logic.
		/// </summary>
		public IBORMigrationScenariosView() {
			InitializeComponent();
		}
	}
}
