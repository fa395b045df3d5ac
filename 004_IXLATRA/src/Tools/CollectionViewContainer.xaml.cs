using MELVIFEN.ViewModels;
using DevExpress.Xpf.Grid;
using System.Windows;
using DevExpress.Xpf.Core;

namespace IXLATRA.Tools
{
	public partial class CollectionViewContainer
	{
		/// <summary>
		/// The code-behind only loads the XAML; no handlers are attached here.
		/// </summary>
		public CollectionViewContainer()
		{
			InitializeComponent();
		}
	}
}
