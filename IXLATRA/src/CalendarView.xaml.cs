/*
 * A calendar table whose code-behind filters the columns the table generates. Only the date-part
 * fields are kept, and the Date column gets a fixed width and an ascending sort.
 */
namespace IXLATRA
{
    using System;
    using System.Windows.Controls;
    using MELVIFEN;
    using IXLATRA.Tools;

    /// <summary>
    /// Interaction logic for CalendarView.xaml
    /// </summary>
    public partial class CalendarView : UserControl
    {
        #region Constructor
        public CalendarView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once for each column the table proposes. Any exception is written to the trace and
        /// swallowed, so one failing descriptor does not stop the view.
        /// </summary>
        private void Table_AutoGeneratingColumn(object sender, MELVIFENAutoGeneratingColumnEventArgs e)
        {
            try
            {
                string fieldName = e.ColumnDescriptor.Name;

                // Date, Day, DayOfWeek, Month and Year pass with Cancel false. Every other field
                // name sets Cancel to true, which cancels that column.
                switch (fieldName)
                {
                    case "Date":
                    case "Day":
                    case "DayOfWeek":
                    case "Month":
                    case "Year":
                        e.Cancel = false;
                        break;

                    default:
                        e.Cancel = true;
                        break;
                }

                // The Date column is fixed at width 100 and sorted ascending, so rows come in date
                // order.
                if (e.ColumnDescriptor.Name == "Date")
                {
                    e.ColumnDescriptor.Width = 100;
                    e.ColumnDescriptor.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                }

            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

        
        #endregion Constructor
    }
}
