/*
 * Shows SABR calibration values in a grid where each column reaching this handler gets the
 * SabrParam format and a fixed 60-unit width.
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
    public partial class IRSABRVolCalibrationView : MELVIFENUserControl
    {
        public IRSABRVolCalibrationView()
        {
            InitializeComponent();
        }

        void Grid_AutoGeneratingColumn(object sender, IXLATRA.Tools.MELVIFENAutoGeneratingColumnEventArgs e)
        {
            try
            {
                e.ColumnDescriptor.StringFormat = eFormat.SabrParam.GetFormat(false);
                e.ColumnDescriptor.Width = 60;
            }
            catch (Exception ex)
            {
                // A failure while setting up a column is logged, and the column keeps the settings
                // it already had.
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
