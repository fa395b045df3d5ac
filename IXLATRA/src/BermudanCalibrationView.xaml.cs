using System;
using System.Windows;
using System.Windows.Controls;
using MELVIFEN;
using MELVIFEN.ViewModels;
using IXLATRA.Tools;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for BermudanCalibrationView.xaml
    /// </summary>
    public partial class BermudanCalibrationView : MELVIFENUserControl
    {
        public BermudanCalibrationView()
        {
            InitializeComponent();
        }

        void Grid_AutoGeneratingColumn(object sender, MELVIFENAutoGeneratingColumnEventArgs e)
        {
            try
            {
                // With p3, a value of 0.01234 displays as about 1.234%.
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
