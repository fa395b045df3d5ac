using MELVIFEN;
using MELVIFEN.Data.Properties;
using MELVIFEN.ViewModels;
using System;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace IXLATRA;

public static class Program
{
    extension(Window window)
    {
        // Each call adds another handler, so call it once per window.
        public void InitializeWindow()
        {
            window.Activated += (s, e) =>
            {
                MELVIFENTrace.Write($"Window {window.Title} activated", eLogLevel.Debug);
            };
            window.ShowContainer(window.DataContext);
            window.DataContextChanged += (s, e) => window.ShowContainer(e.NewValue);
        }

        /// <summary>
        /// A container's window is its view (GetView), through which the program lays it out, fills and closes it.
        /// Its commands add and remove children off the UI thread (AsyncRelayCommand), so WPF takes the children's
        /// changes from any thread.
        /// </summary>
        void ShowContainer(object? dataContext)
        {
            if (dataContext is not ContainerViewModel container)
                return;
            container.View = window;
            BindingOperations.EnableCollectionSynchronization(container.ChildItems, container.ChildItems);
        }
        // Window has no public flag for being shown with ShowDialog, so this reads WPF's
        // non-public _showingAsDialog field by reflection. The cast expects that field to exist.
        public bool IsModal() => (bool)typeof(Window).GetField("_showingAsDialog", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(window);
    }


    public static void Results_AutoGenerateColumns(ViewModelBase caller, Tools.MELVIFENAutoGeneratingColumnEventArgs e)
    {
        var testParse = Enum<eResult>.TryParse(e.Column.FieldName);
        var col = testParse?.ScopeAttr() ?? eScope.Shared;

        // Portfolio grids show only Shared-scope results, and never the computed underlying
        // column.
        if (caller is PortfolioViewModel)
        {
            if (col != eScope.Shared || testParse == eResult.ComputedUnderlying) e.Cancel = true;
        }

        if (!e.Cancel)
        {
            var colname = e.Column.FieldName;
            var coltype = testParse?.FormatAttr() ?? eFormat.Number_0_0;

            if (testParse == eResult.ResCCY && caller is AssetOptionViewModel) coltype = eFormat.Text;

            // The computed underlying column takes its title and format from the deal. For other
            // callers it keeps the field name and its attribute format.
            if (testParse == eResult.ComputedUnderlying)
            {
                if (caller is DealViewModel tvm)
                {
                    colname = tvm.GetUnderlyingTitle();
                    coltype = tvm.GetUnderlyingFormat();
                }
            }

            // In the argument order used by GetDataGridTemplateColumn below: not editable, not
            // sortable, negatives in red, 80 wide.
            e.ColumnDescriptor = new(colname, e.Column.FieldType, false, false, true, coltype) { Width = 80 };
            // The currency column is pinned first, narrower, and gets no tooltip.
            if (e.Column.FieldName == nameof(eResult.ResCCY))
            {
                e.Column.VisibleIndex = 0;
                e.ColumnDescriptor.Width = 60;
            }
            else
            {
                // Stores the resource key, not the text. It is set only when a string exists in
                // the user's culture, or in the current culture when there is no user yet. For
                // example, field X looks up TT_X.
                var tooltip = $"TT_{e.Column.FieldName}";
                var culture = UserViewModel.Instance == null ? System.Globalization.CultureInfo.CurrentCulture : UserViewModel.Instance.Culture;
                if (Resources.ResourceManager.GetString(tooltip, culture) != null) e.ColumnDescriptor.ToolTip = tooltip;
            }
        }
    }
    public static DataGridColumn GetDataGridTemplateColumn(string propertyName, Type propertyType, bool isEditable, bool isSortable, bool negativeInRed, eFormat numberStringFormat)
        => GetDataGridTemplateColumn(new(propertyName, propertyType, isEditable, isSortable, negativeInRed, numberStringFormat));


    /// <summary>
    /// Builds a template column from a descriptor, or returns null when the column is not
    /// browsable. Numbers, dates and strings get text cells, bools a check box, enums a combo box,
    /// and anything else a content presenter.
    /// </summary>
    public static DataGridColumn? GetDataGridTemplateColumn(ColumnDescriptor col, DataTemplate? contentTemplate = null)
    {
        if (!col.IsBrowsable) return null;

        FrameworkElementFactory? dataTemplateFactory;
        FrameworkElementFactory? cellEditingTemplateFactory = null;

        // One binding serves the cell, the editor and the clipboard, so its format also applies to
        // copied values. Editable cells write back only when focus leaves.
        var textBinding = new Binding(col.Name)
        {
            Mode = col.IsReadOnly ? BindingMode.OneWay : BindingMode.TwoWay,
            NotifyOnTargetUpdated = true,
            UpdateSourceTrigger = UpdateSourceTrigger.LostFocus,
            ValidatesOnDataErrors = true
        };

        var col1 = new DataGridTemplateColumn
        {
            MinWidth = col.MinWidth,
            Header = col.DisplayName.Translate(),
            SortMemberPath = col.SortMemberPath,
            CanUserSort = col.CanUserSort,
            IsReadOnly = col.IsReadOnly,
            ClipboardContentBinding = textBinding,
        };

        // Formatted wrappers and Amount count as numbers for alignment, default format and red
        // negatives.
        var isNumber = col.PropertyType.IsNumeric(true) || col.PropertyType == typeof(FormattedObject<double>) || col.PropertyType == typeof(FormattedObject<decimal>) || col.PropertyType == typeof(Amount);
        var isDate = col.PropertyType == typeof(DateTime) || col.PropertyType == typeof(DateTime?);
        // Defaults apply only when the descriptor has no format. N0 turns 1234567.8 into 1,234,568
        // under en-US; dates use dd-MMM-yyyy.
        if (!string.IsNullOrEmpty(col.StringFormat)) textBinding.StringFormat = col.StringFormat;
        else
        {
            if (isNumber) textBinding.StringFormat = "N0";
            else if (isDate) textBinding.StringFormat = "dd-MMM-yyyy";
        }

        if (contentTemplate != null)
        {
            // Content is typed object, so the binding's StringFormat is not applied here; display
            // is left to the given template.
            dataTemplateFactory = new FrameworkElementFactory(typeof(ContentPresenter));
            dataTemplateFactory.SetValue(ContentPresenter.ContentTemplateProperty, contentTemplate);
            dataTemplateFactory.SetBinding(ContentPresenter.ContentProperty, textBinding);
        }
        else if (isNumber || isDate || col.PropertyType == typeof(string))
        {
            if (col.IsReadOnly)
            {
                dataTemplateFactory = new FrameworkElementFactory(typeof(TextBlock));
                dataTemplateFactory.SetBinding(TextBlock.TextProperty, textBinding);
                dataTemplateFactory.SetValue(TextBlock.PaddingProperty, new Thickness(4, 0, 4, 0));

                if (isNumber) dataTemplateFactory.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Right);
                else if (isDate) dataTemplateFactory.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Center);
                else dataTemplateFactory.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Left);

                if (isNumber && col.NegativeInRed)
                {
                    // The colour binds to the raw value through its own one-way binding, not to
                    // the formatted text.
                    dataTemplateFactory.SetBinding(TextBlock.ForegroundProperty, new Binding(col.Name) { Mode = BindingMode.OneWay, Converter = new Converters.ValueToForegroundColorConverter() });
                }
            }
            else
            {
                if (isDate)
                {
                    // SelectedDate is not a string, so the binding's StringFormat has no effect;
                    // the picker formats the date itself.
                    dataTemplateFactory = new FrameworkElementFactory(typeof(DatePicker));
                    dataTemplateFactory.SetBinding(DatePicker.SelectedDateProperty, textBinding);
                    dataTemplateFactory.SetValue(DatePicker.PaddingProperty, new Thickness(4, 0, 4, 0));
                    dataTemplateFactory.SetValue(DatePicker.VerticalContentAlignmentProperty, VerticalAlignment.Center);
                }
                else
                {
                    // Editable numbers and strings show a TextBlock and switch to an
                    // AutoSelectTextBox while editing; both share the text binding.
                    dataTemplateFactory = new FrameworkElementFactory(typeof(TextBlock));
                    dataTemplateFactory.SetBinding(TextBlock.TextProperty, textBinding);
                    dataTemplateFactory.SetValue(TextBlock.PaddingProperty, new Thickness(4, 0, 4, 0));
                    if (isNumber) dataTemplateFactory.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Right);
                    else dataTemplateFactory.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Center);

                    if (isNumber && col.NegativeInRed)
                    {
                        dataTemplateFactory.SetBinding(TextBlock.ForegroundProperty, new Binding(col.Name) { Mode = BindingMode.OneWay, Converter = new Converters.ValueToForegroundColorConverter() });
                    }

                    cellEditingTemplateFactory = new FrameworkElementFactory(typeof(AutoSelectTextBox));
                    cellEditingTemplateFactory.SetBinding(TextBox.TextProperty, textBinding);
                    cellEditingTemplateFactory.SetValue(Control.PaddingProperty, new Thickness(2, 0, 2, 0));
                    cellEditingTemplateFactory.SetValue(Control.BorderThicknessProperty, new Thickness(0));
                    if (isNumber) cellEditingTemplateFactory.SetValue(TextBox.TextAlignmentProperty, TextAlignment.Right);
                    else cellEditingTemplateFactory.SetValue(TextBox.TextAlignmentProperty, TextAlignment.Center);

                    if (isNumber && col.NegativeInRed)
                    {
                        cellEditingTemplateFactory.SetBinding(Control.ForegroundProperty, new Binding(col.Name) { Mode = BindingMode.OneWay, Converter = new Converters.ValueToForegroundColorConverter() });
                    }
                }
            }
        }
        else if (col.PropertyType == typeof(bool))
        {
            // Check box and combo box edit in place with no editing template, so the value is
            // written on every change. The binding has not been used yet, so WPF still allows
            // changing it.
            textBinding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            dataTemplateFactory = new FrameworkElementFactory(typeof(DevExpress.Xpf.Editors.CheckEdit));
            dataTemplateFactory.SetBinding(DevExpress.Xpf.Editors.CheckEdit.IsCheckedProperty, textBinding);
            dataTemplateFactory.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center);
            dataTemplateFactory.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Center);
            dataTemplateFactory.SetValue(Control.HorizontalContentAlignmentProperty, HorizontalAlignment.Stretch);
        }
        else if (col.PropertyType.IsEnum)
        {
            textBinding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            dataTemplateFactory = new FrameworkElementFactory(typeof(ComboBox));
            // The items are all values of the enum type.
            dataTemplateFactory.SetValue(ItemsControl.ItemsSourceProperty, Enum.GetValues(col.PropertyType));
            dataTemplateFactory.SetBinding(ComboBox.SelectedItemProperty, textBinding);
        }
        else {
            dataTemplateFactory = new FrameworkElementFactory(typeof(ContentPresenter));
            dataTemplateFactory.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center);
            dataTemplateFactory.SetBinding(ContentPresenter.ContentProperty, textBinding);

            // A ContentTemplate would take precedence over the selector set below, so it is left
            // empty.
            dataTemplateFactory.SetValue(ContentPresenter.ContentTemplateProperty, null);
            // Only BindableObject<> and BindableDatabaseId get the template selector.
            if (col.PropertyType.IsGenericType && col.PropertyType.GetGenericTypeDefinition() == typeof(BindableObject<>))
            {
                dataTemplateFactory.SetValue(ContentPresenter.ContentTemplateSelectorProperty, new Tools.TemplateSelector());
            }
            else if (col.PropertyType == typeof(BindableDatabaseId))
            {
                dataTemplateFactory.SetValue(ContentPresenter.ContentTemplateSelectorProperty, new Tools.TemplateSelector());
            }
        }

        if (dataTemplateFactory != null)
        {
            // Applies to every cell template, whichever branch built it.
            dataTemplateFactory.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center);
            col1.CellTemplate = new DataTemplate() { VisualTree = dataTemplateFactory };
        }

        if (cellEditingTemplateFactory != null)
        {
            col1.CellEditingTemplate = new DataTemplate() { VisualTree = cellEditingTemplateFactory };
        }

        if (!string.IsNullOrEmpty(col.ToolTip))
        {
            // DataGridColumn has no tooltip property, so the tooltip goes on the header through a
            // style; the stored key is translated here.
            var hst = new Style(typeof(System.Windows.Controls.Primitives.DataGridColumnHeader));
            hst.Setters.Add(new Setter(ToolTipService.ToolTipProperty, col.ToolTip.Translate()));
            col1.HeaderStyle = hst;
        }
        return col1;
    }

    /// <summary>
    /// Builds a read-only, right-aligned number cell whose negatives are always coloured by the
    /// converter.
    /// </summary>
    public static DataTemplate GetNumericDataTemplate(string propertyName = "Value", eFormat numberStringFormat = eFormat.Number_6_6_En)
    {
        var textDataTemplateFactory = new FrameworkElementFactory(typeof(TextBlock));
        textDataTemplateFactory.SetValue(TextBlock.PaddingProperty, new Thickness(4, 0, 4, 0));
        textDataTemplateFactory.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center);
        textDataTemplateFactory.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Right);

        var textBinding = new Binding(propertyName) { Mode = BindingMode.OneWay, StringFormat = numberStringFormat.GetFormat(true) };
        textDataTemplateFactory.SetBinding(TextBlock.TextProperty, textBinding);

        var testValueBinding = new Binding(propertyName) { Mode = BindingMode.OneWay, Converter = new Converters.ValueToForegroundColorConverter() };
        textDataTemplateFactory.SetBinding(TextBlock.ForegroundProperty, testValueBinding);

        return new DataTemplate() { VisualTree = textDataTemplateFactory };
    }
    public static DataTemplate GetTextDataTemplate(string propertyName, bool isRightAligned = false, bool isEnum = false)
    {
        var textDataTemplateFactory = new FrameworkElementFactory(typeof(TextBlock));
        textDataTemplateFactory.SetValue(TextBlock.PaddingProperty, new Thickness(4, 0, 4, 0));
        textDataTemplateFactory.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center);
        if (isRightAligned) textDataTemplateFactory.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Right);
        var binding = new Binding(propertyName) { Mode = BindingMode.OneWay };
        if (isEnum) binding.Converter = new Converters.EnumConverter();
        textDataTemplateFactory.SetBinding(TextBlock.TextProperty, binding);
        return new DataTemplate() { VisualTree = textDataTemplateFactory };
    }
    /// <summary>
    /// Uses the same dd-MMM-yyyy pattern as the default date column format.
    /// </summary>
    public static DataTemplate GetDateDataTemplate(string propertyName)
    {
        var textDataTemplateFactory = new FrameworkElementFactory(typeof(TextBlock));
        textDataTemplateFactory.SetValue(TextBlock.PaddingProperty, new Thickness(4, 0, 4, 0));
        textDataTemplateFactory.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center);
        var textBinding = new Binding(propertyName) { Mode = BindingMode.OneWay, StringFormat = "dd-MMM-yyyy" };
        textDataTemplateFactory.SetBinding(TextBlock.TextProperty, textBinding);
        return new DataTemplate() { VisualTree = textDataTemplateFactory };
    }

    extension(DevExpress.Xpf.PivotGrid.PivotGridControl pivotGrid)
    {
        // Shows in the data area only the shared results that the chosen pricing and greek outputs
        // compute; the rest are hidden in the filter area.
        public void InitResultFields(IPriceDetailsViewModel ppvm)
        {
            foreach (var val1 in Enum<eResult>.Values)
            {
                if( val1.ScopeAttr() == eScope.Shared)
                {
                    // The pivot must already hold a field named "Results." plus the enum name for
                    // each shared result.
                    var pgf = pivotGrid.Fields["Results." + val1];
                    if(PricingParamsViewModel.IsComputed(val1, ppvm.Params.PricingOutputs, ppvm.Params.GreekOutputs)){
                        pgf.Area = DevExpress.Xpf.PivotGrid.FieldArea.DataArea;
                        pgf.Visible = true;
                    }
                    else
                    {
                        pgf.Area = DevExpress.Xpf.PivotGrid.FieldArea.FilterArea;
                        pgf.Visible = false;
                    }
                }
            }
            {
                // Runs after the loop, so its settings win if the loop also set this field. It
                // shows only when a measure is defined, captioned with that measure's text.
                var pgf = pivotGrid.Fields["Results." + nameof(eResult.UserDefinedMeasure)];
                if (!string.IsNullOrEmpty(ppvm.Params.UserDefinedMeasure.Value))
                {
                    pgf.Area = DevExpress.Xpf.PivotGrid.FieldArea.DataArea;
                    pgf.Visible = true;
                    pgf.Caption = ppvm.Params.UserDefinedMeasure.Value;
                }
                else
                {
                    pgf.Area = DevExpress.Xpf.PivotGrid.FieldArea.FilterArea;
                    pgf.Visible = false;
                }
            }
        }
    }
}
