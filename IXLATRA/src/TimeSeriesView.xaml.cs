using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm.UI;
using DevExpress.Xpf.PivotGrid;
using DevExpress.Xpf.Charts;
using MELVIFEN.ViewModels;
using MELVIFEN;

namespace IXLATRA
{
   public partial class TimeSeriesView : UserControl
    {
      public TimeSeriesView()
        {
            this.InitializeComponent();
         }

        /// <summary>
        /// Same build as the smile chart but with DateTime arguments. The null creator means no
        /// custom series are supplied.
        /// </summary>
        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                chartView.Build((ChartViewModel<DateTime>)DataContext, null);
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
