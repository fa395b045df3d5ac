/*
 * Code-behind for a grid view that hides the MELVIFENDeal, Scenario and Population columns when
 * the grid generates its columns, tracing any exception instead of letting it escape the handler.
 */
using System;
using System.Windows;
using MELVIFEN;
using IXLATRA.Tools;

namespace IXLATRA.Portfolio
{
    /// <summary>
    /// Interaction logic for BulkExerciseView.xaml
    /// </summary>
    public partial class BulkExerciseView : MELVIFENUserControl
	{
		public BulkExerciseView()
		{
			this.InitializeComponent();
		}

        private void Grid_AutoGeneratingColumn(object sender, MELVIFENAutoGeneratingColumnEventArgs e)
        {
            try
            {
                // Cancelling the event stops that column from being created; every other field
                // keeps its generated column.
                if(e.Column.FieldName == "MELVIFENDeal" || e.Column.FieldName == "Scenario" || e.Column.FieldName == "Population")
                    e.Cancel = true;
            }
            catch (Exception exc)
            {
                MELVIFENTrace.Write(exc);
            }
        }
    }

}
