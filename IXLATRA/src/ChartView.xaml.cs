/*
 * Hosts a DevExpress XY chart and a data grid for a ChartViewModel. Build attaches the view model,
 * keeps a series factory, creates series for the existing lines, then follows later selection
 * changes by adding or removing series. Every series' DataContext must be its LineViewModel,
 * because removal matches series by reference and the view-refresh step casts each DataContext to
 * LineViewModel to move the series between the primary Y axis and the first secondary Y axis. Grid
 * columns are filtered when they are generated, and the table is rebuilt from the view model each
 * time the grid tab is selected.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using MELVIFEN;
using IXLATRA.Converters;
using IXLATRA.Tools;
using MELVIFEN.ViewModels;
using DevExpress.Xpf.Charts;

namespace IXLATRA
{
    /// <summary>
    /// Interaction logic for ChartView.xaml
    /// </summary>
    public partial class ChartView : UserControl
    {
        private readonly XYDiagram2D _chart;
        
        public ChartView()
        {
            InitializeComponent();
            // chart is the diagram named in the XAML, so it only exists after InitializeComponent
            // has run.
            _chart=chart;
        }

        /// <summary>
        /// Kept so that series added by later selection changes are built by the same factory that
        /// Build used.
        /// </summary>
        private Func<LineViewModel, IEnumerable<XYSeries2D>> _LineCreator;
        
        public void Build<X>(ChartViewModel<X> vm, Func<LineViewModel,IEnumerable<XYSeries2D>> lineCreator=null)
            where X: struct
        {
            DataContext = vm;
            // A custom creator must set each series' DataContext to the LineViewModel it gets, or
            // removal and the axis refresh fail.
            _LineCreator = lineCreator ?? DefaultLineCreator;
            
            // Initial series come from vm.Items, while later additions and removals are tracked on
            // vm.Items.Selection.
            foreach(var line in vm.Items)
                foreach(var s in _LineCreator(line))
                    _chart.Series.Add(s);
            
            vm.Items.Selection.CollectionChanged+=Lines_CollectionChanged;
            vm.ViewRefreshed+=ViewRefreshed;

            // Double abscissas use the view model's format for both the axis label and the
            // crosshair. Other types keep the default axis label and show the crosshair argument
            // with the "d" format specifier.
            if(typeof(X)==typeof(double))
            {
                _chart.ActualAxisX.Label=new AxisLabel
                {
                    TextPattern="{A:"+vm.AbscissaFormat.GetFormat(true)+"}"
                };
                _chart.ActualAxisX.CrosshairAxisLabelOptions.Pattern="{A:"+vm.AbscissaFormat.GetFormat(true)+"}";
            }
            else
                _chart.ActualAxisX.CrosshairAxisLabelOptions.Pattern="{A:d}";
        }
        
        /// <summary>
        /// This is an iterator, so the series and its Y-axis side effects are only created when the
        /// caller enumerates the result.
        /// </summary>
        private IEnumerable<XYSeries2D> DefaultLineCreator(LineViewModel lvm)
        {
            var line=new LineSeries2D
            {
                DataContext=lvm,
                DisplayName=lvm.Title,
                ArgumentDataMember="Key",
                ValueDataMember="Value",
                CrosshairLabelPattern="{V:"+lvm.ValueFormat.GetFormat(true)+"}",
                ColorEach=false
            };
            // Each created line overwrites the Y-axis label and crosshair format, so the last line
            // built sets them until OnViewRefreshed runs.
            _chart.ActualAxisY.CrosshairAxisLabelOptions.Pattern=line.CrosshairLabelPattern;
            _chart.ActualAxisY.Label=new AxisLabel
            {
                TextPattern=line.CrosshairLabelPattern
            };
            
            // This runs after the axis pattern is copied, so only the series crosshair gets the
            // series-name prefix and the axis keeps the value-only pattern.
            if(lvm is HistoricalForwardLineViewModel)
                line.CrosshairLabelPattern="{S} : {V:"+lvm.ValueFormat.GetFormat(true)+"}";
                
            // Bindings
            line.SetBinding(LineSeries2D.DataSourceProperty,new Binding("Points")
            {
                Mode=BindingMode.OneTime
            });
            // The OneTime bindings read Points and Color.Value once, so later changes to those
            // view-model properties do not reach the series.
            line.SetBinding(XYSeries2D.BrushProperty,new Binding("Color.Value")
            {
                Mode=BindingMode.OneTime,
                Converter=new ColorToSolidColorBrushValueConverter()
            });

            yield return line;
        }
        
        private void ViewRefreshed(object sender,EventArgs e)
        {
            // The refresh is queued through Env.GUI.SafeBeginInvoke instead of running inside the
            // event handler.
            Env.GUI.SafeBeginInvoke(OnViewRefreshed);
        }
        
        private void OnViewRefreshed()
        {
            try
            {
                // Right-axis lines go to the first secondary Y axis and all others go back to the
                // primary axis. If SecondaryAxesY is empty, the exception is caught and traced.
                foreach(var line in _chart.Series)
                    if(((LineViewModel)line.DataContext).Axis.Value==eLeftRight.Right)
                        XYDiagram2D.SetSeriesAxisY(line as XYSeries,_chart.SecondaryAxesY[0]);
                    else
                        XYDiagram2D.SetSeriesAxisY(line as XYSeries,null);
                    
                // The first left-axis line supplies the primary axis label format. If there are no
                // left lines, the primary axis is hidden.
                var lvm_axis_0=(from LineViewModel line in _chart.Series.Select(line=>line.DataContext) where line.Axis.Value==eLeftRight.Left select line).FirstOrDefault();
                if(lvm_axis_0!=null)
                {
                    _chart.AxisY.Label=new AxisLabel
                    {
                        TextPattern="{V:"+lvm_axis_0.ValueFormat.GetFormat(true)+"}"
                    };
                    _chart.AxisY.Visible=true;
                }
                else
                    _chart.AxisY.Visible=false;
                    
                // The secondary axis follows the same rule, using the first right-axis line.
                var lvm_axis_1=(from LineViewModel line in _chart.Series.Select(line=>line.DataContext) where line.Axis.Value==eLeftRight.Right select line).FirstOrDefault();
                if(lvm_axis_1!=null)
                {
                    _chart.SecondaryAxesY[0].Label=new AxisLabel
                    {
                        TextPattern="{V:"+lvm_axis_1.ValueFormat.GetFormat(true)+"}"
                    };
                    _chart.SecondaryAxesY[0].Visible=true;
                }
                else
                    _chart.SecondaryAxesY[0].Visible=false;
            }
            catch(Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
        
        private void Lines_CollectionChanged(object sender,NotifyCollectionChangedEventArgs e)
        {
            try
            {
                switch(e.Action)
                {
                    // Reset clears every series. Replace and Move are not handled.
                    case NotifyCollectionChangedAction.Reset:
                        _chart.Series.Clear();
                        break;
                    case NotifyCollectionChangedAction.Add:
                        // Only the first added item is turned into series.
                        var newlvm=(LineViewModel)e.NewItems[0];
                        foreach(var ns in _LineCreator(newlvm))
                            _chart.Series.Add(ns);
                        break;
                    case NotifyCollectionChangedAction.Remove:
                        var oldlvm=e.OldItems[0] as LineViewModel;
                        // A line may own several series, so every series bound to the removed view
                        // model is removed. ToArray copies them first so the collection is not
                        // changed while it is being enumerated.
                        foreach(var series in _chart.Series.Where(s=>ReferenceEquals(s.DataContext,oldlvm)).ToArray())
                            _chart.Series.Remove(series);
                        break;
                }
            }
            catch(Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
        
        public void ResetAxes()
        {
            try
            {
                // Returns the X axis and the primary Y axis to automatic ranges. The secondary Y
                // axis is left unchanged.
                _chart.ActualAxisX.ActualVisualRange.SetAuto();
                _chart.ActualAxisY.ActualVisualRange.SetAuto();
            }
            catch(Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

        private void TabControl_SelectionChanged(object sender,SelectionChangedEventArgs e)
        {
            try
            {
                var tabControl=(TabControl)sender;
                // SelectedIndex is -1 when no tab is selected.
                if(tabControl.SelectedIndex==-1) return;

                // Tabs are : 
                // 0 : Chart
                // 1 : Grid
                
                if(tabControl.SelectedIndex==1)
                {
                    var vm=(IChartViewModel)DataContext;
                    // The table is rebuilt from the view model on every switch to the grid tab, so
                    // it reflects the current data.
                    grid.ItemsSource=vm.ToDataTable();
                }
            }
            catch(Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

        /// <summary>
        /// The line-property columns the grid always shows. Every other generated column is
        /// cancelled unless it is one of the market columns below.
        /// </summary>
        static readonly System.Collections.Frozen.FrozenSet<string> _columns=FrozenSet.Create(new[]{"Color","Title","Axis"});
        static readonly System.Collections.Frozen.FrozenSet<string> _marketColumns=FrozenSet.Create(new[]{"MarketName","SubtractBase","Freeze"});
        
        private void Grid_AutoGeneratingColumn(object sender,MELVIFENAutoGeneratingColumnEventArgs e)
        {
            try
            {
                // Market columns are kept only when the view model allows real time. For example,
                // if AllowRealTime is false, MarketName is dropped while Title stays.
                if(_marketColumns.Contains(e.Column.FieldName))
                {
                    var vm=(IChartViewModel)DataContext;
                    e.Cancel=!vm.AllowRealTime;
                } 
                else if(!_columns.Contains(e.Column.FieldName))
                    e.Cancel=true;
            }
            catch(Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

        private void Table_AutoGeneratingColumn(object sender,MELVIFENAutoGeneratingColumnEventArgs e)
        {
            try
            {
                // Every generated table column gets a width of 90. Strike uses the "p2" percent
                // format, so 0.0525 shows as about 5.25 %.
                e.ColumnDescriptor.Width=90;
                if(e.ColumnDescriptor.Name=="Strike") e.ColumnDescriptor.StringFormat="p2";
            }
            catch(Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
