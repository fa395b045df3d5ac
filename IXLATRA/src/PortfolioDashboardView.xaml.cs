using System;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Controls;

using MELVIFEN.ViewModels;
using DevExpress.Xpf.Grid;

namespace IXLATRA {
	using MELVIFEN;

	/// <summary>
	/// Interaction logic for PortfolioDashboardView.xaml
	/// </summary>
	public partial class PortfolioDashboardView : Tools.MELVIFENUserControl {
		public PortfolioDashboardView() {
			InitializeComponent();
			view.grid.RowDoubleClick += Grid_RowDoubleClick;
		}

		/// <summary>
		/// The row wraps a portfolio view. Showing it unhides it and makes it its parent's active
		/// view. Any failure, such as a double-click that hits no row, is only traced.
		/// </summary>
		private void Grid_RowDoubleClick(object sender, RowDoubleClickEventArgs e) {
			try {
				var rowElement = ((TableView)e.Source).GetRowElementByRowHandle(e.HitInfo.RowHandle);
				var item = ((PortfolioDashboardItem)((RowData)rowElement.DataContext).Row).Item;
				item.IsHidden = false;
				item.Parent.ActiveView = item;
			} catch (Exception ex) {
				MELVIFENTrace.Write(ex);
			}
		}
	}
}
