using System.Windows.Controls;

namespace IXLATRA
{
	/// <summary>
	/// Interaction logic for SensitivitiesView.xaml
	/// </summary>
	public partial class SensitivitiesView : UserControl
	{
		/// <summary>
		/// Layout and bindings live entirely in the XAML.
		/// </summary>
		public SensitivitiesView()
		{
			InitializeComponent();
		}
	}
}
