/*
 * Grid for manual cap and floor volatility entries; each column reaching this handler shows a
 * three-decimal percentage at a fixed 60-unit width.
 */
using System;
using System.Windows;

using MELVIFEN;
using MELVIFEN.ViewModels;
using IXLATRA.Tools;

namespace IXLATRA
{
    public partial class VolCapFloorManualContribView : MELVIFENUserControl
    {
        public VolCapFloorManualContribView()
        {
            InitializeComponent();
        }

        void Grid_AutoGeneratingColumn(object sender, IXLATRA.Tools.MELVIFENAutoGeneratingColumnEventArgs e)
        {
            try
            {
                // For example, 0.01234 displays as 1.234 %, and errors here are only logged.
                e.ColumnDescriptor.StringFormat = "p3";
                e.ColumnDescriptor.Width = 60;
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
