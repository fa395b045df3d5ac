using MELVIFEN;
using MELVIFEN.ViewModels;
using DevExpress.Xpf.Core;
using System;
using System.Windows;

namespace IXLATRA.Tools
{
	/// <summary>
	/// Interaction logic for EntityFinderView.xaml
	/// </summary>
	public partial class EntityFinderView : Window
    {
        public EntityFinderView(EntityFinderViewModel vm)
        {
            InitializeComponent();
            DataContext = vm;
			// Runs after DataContext is set.
			Program.InitializeWindow(this);
		}

		void Cancel_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the dialog.
            this.DialogResult = false;
        }

        void Ok_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;            
        }

		private void Grid_AutoGeneratingColumn(object sender, MELVIFENAutoGeneratingColumnEventArgs e)
		{
			try
			{
				// Association columns are hidden, and so are columns that have no descriptor.
				if (e.ColumnDescriptor?.IsAssociation ?? true)
					e.Cancel = true;

				if (e.Column.FieldName == "Start_Date" || e.Column.FieldName == "ReutersCode")
					e.Cancel = true;
				// Shows Coupon as a percentage with three decimals, so 0.0525 displays as 5.250%.
				if (e.Column.FieldName == "Coupon")
					e.ColumnDescriptor.StringFormat = "p3";
			}
			catch (Exception ex)
			{
				MELVIFENTrace.Write(ex);
			}

		}
    }
}
