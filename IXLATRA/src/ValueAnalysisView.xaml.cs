using MELVIFEN;
using IXLATRA.Tools;
using MELVIFEN.ViewModels;
using System;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.LayoutControl;

namespace IXLATRA
{
 public partial class ValueAnalysisView : Tools.MELVIFENUserControl
    {
        public ValueAnalysisView()
        {
            InitializeComponent();
            // Keeps the grid's current row in step with the collection's current item.
            this.view.grid.view.IsSynchronizedWithCurrentItem = true;
        }

        /// <summary>
        /// Only Key, Weight, BuyLevel and SellLevel are shown. Every other field is cancelled.
        /// </summary>
        void grid_AutoGeneratingColumn(object sender, Tools.MELVIFENAutoGeneratingColumnEventArgs e)
        {
            try
            {
                if (e.Column.FieldName != "Key"
                && e.Column.FieldName != "Weight"
                && e.Column.FieldName != "BuyLevel"
                && e.Column.FieldName != "SellLevel"
                    )
                    e.Cancel = true;
           }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
