using System.Windows;


namespace IXLATRA.Tools
{
	public partial class BindableUnderlyingView
	{
		/// <summary>
		/// Init runs after InitializeComponent to add Enter-to-Tab and recording hooks.
		/// </summary>
		public BindableUnderlyingView()
		{
			InitializeComponent();
			Init();
		}
	}
}
