/*
 * A dialog for one leg. Apply closes it with a true DialogResult. Choosing the Schedule tab
 * rebuilds the leg's flows, and any other selection refreshes its properties; generated columns
 * use shared formatting.
 */
using MELVIFEN;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;
using IXLATRA.Tools;
using System;
using System.Windows;
using System.Windows.Controls;

namespace IXLATRA
{
	/// <summary>
	/// Interaction logic for LegView.xaml
	/// </summary>
	public partial class LegView : Window
	{
		public LegView()
		{
			this.InitializeComponent();
			Program.InitializeWindow(this);
		}

		private void Apply_Click(object sender, RoutedEventArgs e)
		{
			DialogResult = true;
		}

		private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			try
			{
				// Only the first added item is checked, by comparing its header with the localized
				// Schedule text. Any other SelectionChanged reaching here updates properties. An
				// empty AddedItems throws, and the exception is logged.
				if (e.AddedItems[0] is TabItem && ((TabItem)e.AddedItems[0]).Header.Equals(MELVIFEN.Data.Properties.Resources.Schedule))
				{
					((LegViewModel)DataContext).UpdateFlowCollection();
				}
				else
				{
					((LegViewModel)DataContext).UpdateProperties();
				}
			}
			catch (System.Exception ex)
			{
				MELVIFENTrace.Write(ex);
			}
		}

		private void Grid_AutoGeneratingColumn(object sender, MELVIFENAutoGeneratingColumnEventArgs e)
		{
			try
			{
				Program.Results_AutoGenerateColumns((LegViewModel)DataContext, e);
			}
			catch (System.Exception ex)
			{
				MELVIFENTrace.Write(ex);
			}
		}
	}
}
