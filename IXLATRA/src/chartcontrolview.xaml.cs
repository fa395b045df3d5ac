/*
 * Hosts a 2D XY chart that mirrors a ChartViewModel. Build turns each line view model into chart
 * series, subscribes to the model's Items collection and ViewRefreshed event, and sets X-axis
 * label patterns by the abscissa type. Later collection changes add or remove the matching series
 * through the stored line creator. Each refresh, queued through SafeBeginInvoke, assigns series to
 * the primary or secondary Y axis and shows or hides each axis. A DataContext change detaches the
 * old model and clears all series before rebuilding.
 */
using MELVIFEN;
using MELVIFEN.ViewModels;
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Editors;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using IXLATRA.Converters;
using Application = System.Windows.Application;
using Color = System.Windows.Media.Color;
using DateTime = System.DateTime;
using FontStyle = System.Windows.FontStyle;
using FontStyles = System.Windows.FontStyles;
using Point = System.Windows.Point;

namespace IXLATRA
{
    public partial class ChartControlView : UserControl
    {
        #region ~Constructors
        public ChartControlView()
        {
            InitializeComponent();
            // Caches the diagram named in XAML so that every method works on the same XYDiagram2D.
            _chart = chart;
        }

        /// <summary>
        /// Build neither clears existing series nor removes earlier subscriptions, so callers run
        /// Detach on a previously bound model first. Otherwise series and handlers would
        /// accumulate.
        /// </summary>
        public void Build<X>(ChartViewModel<X> vm, Func<LineViewModel, IEnumerable<XYSeries2D>> lineCreator = null) where X : struct
        {
            DataContext = vm;
            // A null creator falls back to DefaultLineCreator. The choice is stored so that later
            // Add notifications build series the same way.
            _LineCreator = lineCreator ?? DefaultLineCreator;

            // The foreach casts each item to LineViewModel<X>, so an item of another type throws
            // InvalidCastException.
            foreach (LineViewModel<X> lvm in vm.Items)
                foreach (XYSeries2D series in _LineCreator(lvm))
                    _chart.Series.Add(series);

            vm.Items.CollectionChanged += Lines_CollectionChanged;
            vm.ViewRefreshed += ViewRefreshed;

            // For double abscissas, both the axis label and the crosshair use the model's numeric
            // format. For any other X, such as DateTime, only the crosshair is set, to the short
            // date pattern "d".
            if (typeof(X) == typeof(double))
            {
                _chart.AxisX.Label = new AxisLabel { TextPattern = $"{{A:{vm.AbscissaFormat.GetFormat(true)}}}" };
                _chart.AxisX.CrosshairAxisLabelOptions.Pattern = $"{{A:{vm.AbscissaFormat.GetFormat(true)}}}";
            }
            else
            {
                _chart.AxisX.CrosshairAxisLabelOptions.Pattern = "{A:d}";
            }
        }

        /// <summary>
        /// Yields a single line series bound to the line model. Its argument is Key, its value is
        /// Value, its data comes from Points, and its brush follows Color.Value through a
        /// converter.
        /// </summary>
        private IEnumerable<XYSeries2D> DefaultLineCreator(LineViewModel lvm)
        {
            XYSeries2D series = new LineSeries2D()
                                {
                                    DataContext = lvm,
                                    DisplayName = (string)lvm.Title,
                                    ArgumentDataMember = "Key",
                                    ValueDataMember = "Value",
                                    CrosshairLabelPattern = "{V:" + lvm.ValueFormat.GetFormat(true) + "}",
                                    ColorEach = false
                                };

            // The Y axis takes the plain value pattern before the historical-forward case adds the
            // series name, so the axis label never shows that prefix. Each new line overwrites
            // this pattern, so the last line built sets it.
            _chart.ActualAxisY.CrosshairAxisLabelOptions.Pattern = series.CrosshairLabelPattern;
            _chart.ActualAxisY.Label = new AxisLabel { TextPattern = series.CrosshairLabelPattern };

            // Historical-forward lines show the series name in the crosshair, in the form "{S} :
            // {V:format}".
            if (lvm is HistoricalForwardLineViewModel)
                series.CrosshairLabelPattern = "{S} : {V:" + lvm.ValueFormat.GetFormat(true) + "}";

            series.SetBinding(SeriesBase.DataSourceProperty,
                new Binding("Points")
                {
                    Mode = BindingMode.OneWay
                });

            series.SetBinding(XYSeries.BrushProperty,
                new Binding($"{nameof(lvm.Color)}.Value")
                {
                    Mode = BindingMode.OneWay,
                    Converter = new ColorToSolidColorBrushValueConverter()
                });

            yield return series;
        }

        /// <summary>
        /// The handler only queues OnViewRefreshed through SafeBeginInvoke; all axis work happens
        /// there.
        /// </summary>
        private void ViewRefreshed(object sender, EventArgs e) => MELVIFEN.Env.GUI.SafeBeginInvoke(OnViewRefreshed);

        private void OnViewRefreshed()
        {
            try
            {
                // Series of right-axis lines are bound to the first secondary Y axis, and all
                // others go back to the primary axis. This needs at least one secondary axis and a
                // LineViewModel as each series' DataContext; otherwise the exception is only
                // traced.
                foreach (Series series in _chart.Series)
                    if (((LineViewModel)series.DataContext).Axis.Value == eLeftRight.Right)
                        XYDiagram2D.SetSeriesAxisY(series as XYSeries, _chart.SecondaryAxesY[0]);
                    else
                        XYDiagram2D.SetSeriesAxisY(series as XYSeries, null);


                // The first left-axis line in series order sets the primary axis label format. If
                // there is none, the axis is hidden.
                LineViewModel lvmLeftAxis = (from LineViewModel lvm in _chart.Series.Select(line => (LineViewModel)line.DataContext) where lvm.Axis.Value == eLeftRight.Left select lvm).FirstOrDefault();

                if (lvmLeftAxis != null)
                {
                    _chart.AxisY.Label = new AxisLabel { TextPattern = "{V:" + lvmLeftAxis.ValueFormat.GetFormat(true) + "}" };
                    _chart.AxisY.Visible = true;
                }
                else
                {
                    _chart.AxisY.Visible = false;
                }

                LineViewModel lvmRightAxis = (from LineViewModel lvm in _chart.Series.Select(line => (LineViewModel)line.DataContext) where lvm.Axis.Value == eLeftRight.Right select lvm).FirstOrDefault();

                // The first right-axis line sets the secondary axis label in the same way. If
                // there is none, that axis is hidden.
                if (lvmRightAxis != null)
                {
                    _chart.SecondaryAxesY[0].Label = new AxisLabel { TextPattern = "{V:" + lvmRightAxis.ValueFormat.GetFormat(true) + "}" };
                    _chart.SecondaryAxesY[0].Visible = true;
                }
                else
                {
                    _chart.SecondaryAxesY[0].Visible = false;
                }
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

        /// <summary>
        /// Only the first item of an Add or Remove notification is handled, and Move and Replace
        /// change nothing. Reset clears every series without adding any back.
        /// </summary>
        private void Lines_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            try
            {
                switch (e.Action)
                {
                    case NotifyCollectionChangedAction.Reset:
                        _chart.Series.Clear();
                        break;

                    case NotifyCollectionChangedAction.Add:
                        LineViewModel addedLineVM = (LineViewModel)e.NewItems[0];

                        foreach (XYSeries2D series in _LineCreator(addedLineVM))
                            _chart.Series.Add(series);

                        break;

                    case NotifyCollectionChangedAction.Remove:
                        LineViewModel removedLineVM = e.OldItems[0] as LineViewModel;

                        // ToArray takes a snapshot of the matching series, so the collection is
                        // not changed while it is being enumerated. A custom creator may yield
                        // several series per line, and all of them are removed.
                        foreach (Series s in _chart.Series.Where(s => s.DataContext == removedLineVM).ToArray())
                            _chart.Series.Remove(s);

                        break;
                }
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                // Whichever model type was bound before is detached, so its handlers stop updating
                // this chart.
                if (e.OldValue is ChartViewModel<DateTime> oldDateModel)
                    Detach(oldDateModel);
                else if (e.OldValue is ChartViewModel<double> oldDoubleModel)
                    Detach(oldDoubleModel);

                // The new DataContext is assumed to be a DateTime model. A double model or null
                // makes the cast or Build fail, and the error is only traced. Build assigns the
                // same DataContext again, which raises no further change.
                Build((ChartViewModel<DateTime>)DataContext);
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

        /// <summary>
        /// Undoes the subscriptions made by Build and removes all series. The stored line creator
        /// and the axis labels are left as they were.
        /// </summary>
        private void Detach<X>(ChartViewModel<X> vm) where X : struct
        {
            vm.Items.CollectionChanged -= Lines_CollectionChanged;
            vm.ViewRefreshed -= ViewRefreshed;
            _chart.Series.Clear();
        }

        private readonly XYDiagram2D _chart;
        /// <summary>
        /// Set by Build and reused for each Add notification. It is null until Build has run.
        /// </summary>
        private Func<LineViewModel, IEnumerable<XYSeries2D>> _LineCreator;
        #endregion ~Constructors
    }
}
