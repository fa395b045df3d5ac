/*
 * Shows skew contributions in a grid where each column reaching this handler is a one-decimal
 * percentage, 60 units wide.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

using MELVIFEN;
using MELVIFEN.ViewModels;
using IXLATRA.Tools;

namespace IXLATRA
{
    public partial class SkewContribView : MELVIFENUserControl
    {
        public SkewContribView()
        {
            InitializeComponent();
        }

        void Grid_AutoGeneratingColumn(object sender, IXLATRA.Tools.MELVIFENAutoGeneratingColumnEventArgs e)
        {
            try
            {
                // This is the standard percent format, so 0.1234 displays as about 12.3 %.
                e.ColumnDescriptor.StringFormat = "p1";
                e.ColumnDescriptor.Width = 60;
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
