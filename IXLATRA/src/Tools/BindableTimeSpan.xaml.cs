using System.Windows;

namespace IXLATRA.Tools
{
	public partial class BindableTimeSpan
	{
		/// <summary>
		/// Init runs after InitializeComponent to add Enter-to-Tab and recording hooks.
		/// </summary>
		public BindableTimeSpan()
		{
			InitializeComponent();
			Init();
		}
	}
}
