/*
 * Configures the automatically generated columns of a portfolio grid. It drops columns without a
 * descriptor and association columns other than Desk, then gives the main trade fields a fixed
 * display order. Exceptions are traced rather than thrown.
 */
using System;
using System.Windows;
using MELVIFEN;
using IXLATRA.Tools;

namespace IXLATRA.Portfolio
{
    /// <summary>
    /// Interaction logic for PortfolioContent.xaml
    /// </summary>
    public partial class PortfolioContent : System.Windows.Controls.UserControl
	{
		public PortfolioContent()
		{
			this.InitializeComponent();
		}

        private void Grid_AutoGeneratingColumn(object sender, MELVIFENAutoGeneratingColumnEventArgs e)
        {
            try
            {
                if (e.ColumnDescriptor == null)
                {
                    e.Cancel = true;
                }
                else if ((e.ColumnDescriptor.SortMemberPath != "Desk") && e.ColumnDescriptor.IsAssociation)
                {
                    e.Cancel = true;
                }

                // This switch also runs for columns cancelled above, and fields not listed keep
                // their generated position.
                switch (e.Column.FieldName)
                {
                    case "AssetClass":
                        e.Column.VisibleIndex = 0;
                        break;
                    case "Product":
                        e.Column.VisibleIndex = 1;
                        break;
                    case "Underlying":
                        e.Column.VisibleIndex = 2;
                        break;
                    case "Main_CCY":
                        e.Column.VisibleIndex = 3;
                        break;
                    case "Notional":
                        e.Column.VisibleIndex = 4;
                        // N0 shows whole numbers with group separators, so 1234567.8 is displayed
                        // as 1,234,568.
                        e.ColumnDescriptor.StringFormat = "N0";
                        break;
                    case "Maturity":
                        e.Column.VisibleIndex = 5;
                        break;
                    case "Type":
                        // Type is placed at index 10 rather than right after Maturity at 5.
                        e.Column.VisibleIndex = 10;
                        break;
                }
            }
            catch (Exception exc)
            {
                MELVIFENTrace.Write(exc);
            }
        }
    }
}
