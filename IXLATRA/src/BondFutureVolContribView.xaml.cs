/*
 * Code-behind for a bond future volatility contribution grid. The constructor gives rows a light
 * selection style and adds a context-menu item, both looked up by resource key once the XAML has
 * loaded. Column generation formats yield and price volatilities as percentages and sets each
 * column's width to 60.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using MELVIFEN;
using IXLATRA.Tools;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Grid;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for BondFutureVolContribView.xaml
    /// </summary>
    public partial class BondFutureVolContribView : MELVIFENUserControl
    {
        public BondFutureVolContribView()
        {
            InitializeComponent();
            view.grid.view.RowStyle = (System.Windows.Style)this.view.grid.view.FindResource("LightSelectedRowStyle");

            view.grid.View.RowCellMenuCustomizations.Add(FindResource("bOpenUnderlyingAsNewDealContrib") as BarButtonItem);
              
        }

        void Grid_AutoGeneratingColumn(object sender, MELVIFENAutoGeneratingColumnEventArgs e)
        {
            try
            {
                // Columns with other names keep their default format but still get the width
                // below.
                switch (e.ColumnDescriptor.Name)
                {
                    case "Yield_Vol":
                        // A yield volatility of 0.0123 displays as about 1.230%, and as a price
                        // volatility about 1.23%.
                        e.ColumnDescriptor.StringFormat = "p3";
                        break;
                    case "Price_Vol":
                        e.ColumnDescriptor.StringFormat = "p2";
                        break;
                }

                e.ColumnDescriptor.Width = 60;
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
