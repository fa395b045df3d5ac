/*
 * Hosts a leg's cash-flow schedule. The leg constructor sets the leg as DataContext, initialises
 * its properties and rebuilds its flows. Generated columns get shared formatting plus local
 * settings.
 */
using MELVIFEN;
using MELVIFEN.ViewModels;
using IXLATRA.Tools;
using System;
using System.Windows.Controls;

namespace IXLATRA
{
	/// <summary>
	/// Interaction logic for LegSchedule.xaml
	/// </summary>
	public partial class LegSchedule : UserControl
	{
		public LegSchedule(LegViewModel lvm)
		{
			this.InitializeComponent();
			DataContext = lvm;
			lvm.InitProperties();
			lvm.UpdateFlowCollection();
		}
		public LegSchedule()
		{
			this.InitializeComponent();
		}

		private void Results_AutoGeneratingColumn(object sender, MELVIFENAutoGeneratingColumnEventArgs e)
		{
			try
			{
				// The shared formatting runs first, so the settings below override it. Discount is
				// shown with four decimals.
				Program.Results_AutoGenerateColumns((LegViewModel)DataContext, e);

				e.ColumnDescriptor.CanUserSort = false; // sorting does not make really sense here
				e.ColumnDescriptor.NegativeInRed = true;

				if (e.Column.FieldName == "Discount")
				{
					e.ColumnDescriptor.StringFormat = "N4";
				}
			}
			catch (System.Exception ex)
			{
				MELVIFENTrace.Write(ex);
			}
		}
	}
}
