using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using DevExpress.Mvvm.UI;
using DevExpress.Xpf.PivotGrid;
using DevExpress.Xpf.Charts;
using MELVIFEN.ViewModels;
using MELVIFEN;
using IXLATRA.Converters;

namespace IXLATRA
{
    public partial class SmileChartView : UserControl
    {
        public SmileChartView()
        {
            this.InitializeComponent();
         }

        /// <summary>
        /// Rebuilds the chart on each DataContext change. The DataContext must be a
        /// ChartViewModel&lt;double&gt;, otherwise the cast failure is logged.
        /// </summary>
        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                chartView.Build((ChartViewModel<double>)DataContext, LineCreator);

                XYDiagram2D diagram = (XYDiagram2D)chartView.chartControl1.Diagram;
                diagram.EnableAxisXNavigation = true;
                diagram.EnableAxisYNavigation = true;
                // The group header shows the argument as a percentage with two decimals, so 0.25
                // becomes "25.00%".
                chartView.chartControl1.CrosshairOptions.GroupHeaderPattern = "{A:p2}";
            }
            catch (Exception ex)
            {
                MELVIFEN.MELVIFENTrace.Write(ex);
            }
        }

        /// <summary>
        /// Yields two series per line with the same title and colour: a line drawn over Points and
        /// markers drawn over MainPoints.
        /// </summary>
        IEnumerable<XYSeries2D> LineCreator(LineViewModel lvm)
        {
            LineSeries2D line = new LineSeries2D()
            {
                DataContext = lvm,
                DisplayName = lvm.Title,
                ArgumentDataMember = "Key",
                ValueDataMember = "Value",
                CrosshairLabelPattern = "{V:" + lvm.ValueFormat.GetFormat(true) + "}",
                ColorEach = false
            };
            line.SetBinding(Series.DataSourceProperty, new Binding("Points") { Mode = BindingMode.OneWay });
            line.SetBinding(XYSeries.BrushProperty, new Binding("Color.Value") { Mode = BindingMode.OneWay, Converter = new ColorToSolidColorBrushValueConverter() });
            yield return line;

            PointSeries2D points = new PointSeries2D()
            {
                DataContext = lvm,
                DisplayName = lvm.Title,
                ArgumentDataMember = "Key",
                ValueDataMember = "Value",
                CrosshairLabelPattern = lvm.PointLabelPattern,
                ColorEach = false,
                CrosshairEnabled = true
            };
            points.SetBinding(Series.DataSourceProperty, new Binding("MainPoints") { Mode = BindingMode.OneWay });
            points.SetBinding(XYSeries.BrushProperty, new Binding("Color.Value") { Mode = BindingMode.OneWay, Converter = new ColorToSolidColorBrushValueConverter() });
            yield return points;
        }
    }
}
