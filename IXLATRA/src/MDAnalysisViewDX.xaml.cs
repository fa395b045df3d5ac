using System;
using System.ComponentModel;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using System.Xml.Linq;
using System.Linq.Expressions;
using MELVIFEN;
using MELVIFEN.ViewModels;
using System.Windows.Markup;
using MELVIFEN.Data.Properties;

namespace IXLATRA
{
    public partial class MDAnalysisViewDX : Tools.MELVIFENUserControl, ICRZSerializable
    {
        public MDAnalysisViewDX()
        {
            this.InitializeComponent();
            this.Name = "MDAnalysis";
        }

        void Grid_AutoGeneratingColumn(object sender, DevExpress.Xpf.Grid.AutoGeneratingColumnEventArgs e)
        {
            try
            {
                ColumnDescriptor col = new ColumnDescriptor(((DataTable)grid.ItemsSource).Columns[e.Column.FieldName]);
                if (!col.IsBrowsable)
                    return;

                bool validate = !col.IsReadOnly;
                // DataItem cells are drawn by a template bound to their Value, and both auto
                // filter and column filter are turned off for them.
                if (e.Column.FieldType == typeof(DataItem))
                {
                    e.Column.AllowAutoFilter = false;
                    e.Column.AllowColumnFiltering = DefaultBoolean.False;
                    e.Column.CellTemplate = GetCellTemplate(col);
                }
                else
                {
                    if (col.PropertyType.IsNumeric(true))
                        e.Column.EditSettings = new DevExpress.Xpf.Editors.Settings.TextEditSettings() { DisplayFormat = col.StringFormat };
                    // Editable columns are checked by the view model. All other plain columns are
                    // made read-only.
                    if (validate)
                        ((GridColumn)e.Column).Validate += new GridCellValidationEventHandler(MDAnalysisViewDX_Validate);
                    else
                        e.Column.ReadOnly = true;
                }

                e.Column.AllowSorting = col.CanUserSort ? DefaultBoolean.True : DefaultBoolean.False;
                e.Column.Header = col.DisplayName.Translate();
                e.Column.HeaderToolTip = col.ToolTip.Translate();
                e.Column.MinWidth = col.MinWidth;
                // Fixed columns are pinned to the left edge.
                if (col.IsFixed)
                    e.Column.Fixed = DevExpress.Xpf.Grid.FixedStyle.Left;
            }
            catch (Exception ex)
            {
                // A failure is logged and leaves only this column partly set up. The other columns
                // are still generated.
                MELVIFENTrace.Write(ex);
            }
        }

        /// <summary>
        /// A null result from ValidateColumn means the value is valid. Any other string is shown as
        /// the cell error.
        /// </summary>
        void MDAnalysisViewDX_Validate(object sender, GridCellValidationEventArgs e)
        {
            try
            {
                 string error = ((MDAnalysisViewModelBase)this.DataContext).ValidateColumn(e.Column.FieldName, e.Value);
                 e.ErrorContent = error;
                 e.IsValid = error == null;
            }
            catch (Exception ex)
            {
                // If validation throws, the cell is rejected with the tenor message instead of
                // being accepted.
                MELVIFENTrace.Write(ex);
                e.ErrorContent = MELVIFEN.Data.Properties.Resources.Invalid_Tenor;
                e.IsValid = false;
            }
        }

        /// <summary>
        /// Builds one template per column. The format order is an explicit StringFormat first, then
        /// "N0" for numbers (1234567.8 shows as "1,234,568"), then "dd-MMM-yyyy" for dates.
        /// </summary>
        static DataTemplate GetCellTemplate(ColumnDescriptor col)
        {
            Binding mainBinding = new Binding("Value");

            bool number = col.PropertyType.IsNumeric(true) || (col.PropertyType == typeof(FormattedObject<double>) || col.PropertyType == typeof(FormattedObject<decimal>) || col.PropertyType == typeof(Amount));
            bool date = (col.PropertyType == typeof(DateTime) || col.PropertyType == typeof(DateTime?));

            if (!string.IsNullOrEmpty(col.StringFormat))
                mainBinding.StringFormat = col.StringFormat;
            else if (number)
                mainBinding.StringFormat = "N0";
            else if (date)
                mainBinding.StringFormat = "dd-MMM-yyyy";

            FrameworkElementFactory factory = null;
            // Only read-only number, date or string columns get a TextBlock. Every other case
            // falls through to a ContentPresenter.
            if (number || date || col.PropertyType == typeof(string))
            {
                if (col.IsReadOnly)
                {
                    factory = new FrameworkElementFactory(typeof(TextBlock));
                    factory.SetBinding(TextBlock.TextProperty, mainBinding);
                    factory.SetValue(TextBlock.PaddingProperty, new Thickness(4,0,4,0));
                    if (number)
                        factory.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Right);
                    else if (date)
                        factory.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Center);
                    else
                        factory.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Left);
                    // The foreground comes from the converter, bound to the same Value.
                    if (number && col.NegativeInRed)
                        factory.SetBinding(TextBlock.ForegroundProperty, new Binding("Value") { Mode = BindingMode.OneWay, Converter = new IXLATRA.Converters.ValueToForegroundColorConverter() });
                }
            }

            if (factory == null)
            {
                factory = new FrameworkElementFactory(typeof(ContentPresenter));
                factory.SetBinding(ContentPresenter.ContentProperty, mainBinding);
            }
            // This is FrameworkElement's property, so it also centres the TextBlock.
            factory.SetValue(ContentPresenter.VerticalAlignmentProperty, VerticalAlignment.Center);
            return new DataTemplate() { VisualTree = factory };
        }

        void View_Loaded(object sender, RoutedEventArgs e)
        {
            view.BestFitColumns();
        }
        
        public XElement Serialize(string propertyName, eSerializationLevel level)
        {
            return Tools.Grid.SerializeGrid(grid, propertyName, level);
        }

        public void Deserialize(XElement xml)
        {
            Tools.Grid.DeserializeGrid(grid, xml);
        }

        /// <summary>
        /// Stores the clicked cell's DataItem as LastItem on the view model's Parent_.
        /// </summary>
        void DockPanel_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            try
            {
                ((MDAnalysisViewModelBase)this.DataContext).Parent_.LastItem = (DataItem)((FrameworkElement)sender).DataContext;
            }
           catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }

        /// <summary>
        /// The tooltip is built on every opening. The measures table appears only for
        /// IHasSeveralMeasures parents, and the chart only when HistoricalChartInToolTip is set.
        /// </summary>
        void TextBlock_ToolTipOpening(object sender, ToolTipEventArgs e)
        {
            try
            {
                FrameworkElement tbl = (FrameworkElement)(TextBlock)sender;
                MDAnalysisViewModelBase parentDAta = ((DataItem)tbl.DataContext).Parent;
                DataItemToolTipViewModel toolTipData = ((DataItem)tbl.DataContext).ToolTip;
                StackPanel toolTip = new StackPanel() { Orientation = Orientation.Vertical };
                if (parentDAta is IHasSeveralMeasures)
                    toolTip.Children.Add(new Tools.Grid() { ItemsSource = toolTipData.Table, MaxWidth = 1000, MaxHeight = 100});
                if ((bool)parentDAta.HistoricalChartInToolTip)
                    toolTip.Children.Add(new ChartControlView() { DataContext = toolTipData.Chart, Width = 500 });
                FrameworkElement toolTipHolder = (FrameworkElement)sender;
                // This replaces the tooltip built on the previous opening.
                toolTipHolder.ToolTip = new ToolTip() { Content = toolTip, Background = System.Windows.Media.Brushes.WhiteSmoke };
            }
            catch (Exception ex)
            {
                MELVIFENTrace.Write(ex);
            }
        }
    }
}
