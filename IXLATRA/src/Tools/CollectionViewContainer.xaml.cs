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

		/// <summary>
		/// The columns of the screen's Items as its grid generates them (CollectionView.AutoGeneratingColumn), for
		/// the view showing the screen to set.
		/// </summary>
		public event System.EventHandler<MELVIFENAutoGeneratingColumnEventArgs> AutoGeneratingColumn
		{
			add => items.AutoGeneratingColumn += value;
			remove => items.AutoGeneratingColumn -= value;
		}
	}
}
