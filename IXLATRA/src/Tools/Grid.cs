using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using IXLATRA.Converters;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Utils;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using DevExpress.XtraGrid;
using DataControlBase = DevExpress.Xpf.Grid.DataControlBase;
using DataViewBase = DevExpress.Xpf.Grid.DataViewBase;
using GridControl = DevExpress.Xpf.Grid.GridControl;
using GridViewBase = DevExpress.Xpf.Grid.GridViewBase;
using TableView = DevExpress.Xpf.Grid.TableView;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Input;
using MELVIFEN;
using MELVIFEN.ViewModels;
using System.Xml.Linq;
using MELVIFEN.Data;
using System.Data.Common;
using System.Windows.Threading;

namespace IXLATRA.Tools
{
  /// <summary>
  /// Interaction logic for Grid.xaml
  /// </summary>
  public partial class Grid : MELVIFEN.ICRZSerializable
  {
    public Grid()
    {
      InitializeComponent();
      View = view;

      Loaded += (o, s) =>
      {
        // Best fit is deferred until after load. It is skipped when an auto-width column is set,
        // because that column takes the spare width.
        Env.GUI.SafeBeginInvoke(() =>
        {
          if (AutoWidthColumn == null)
          {
            View.BestFitColumns();
          }
        });
      };
      GridControl = grid;
    }
    #region DependencyProperty
    public static readonly DependencyProperty ItemsSourceProperty =
        DependencyProperty.Register("ItemsSource", typeof(object), typeof(Grid), new UIPropertyMetadata(null));

    public static readonly DependencyProperty AutoRefreshWidthProperty = DependencyProperty.Register(
        "AutoRefreshWidth",
        typeof(bool),
        typeof(Grid),
        new PropertyMetadata(true));


    /// <summary>
    /// Gets or sets the field name of the column which should have the auto width setting
    /// </summary>
    public static readonly DependencyProperty AutoWidthColumnProperty = DependencyProperty.Register(
        "AutoWidthColumn",
        typeof(string),
        typeof(Grid),
        new PropertyMetadata(null));


    /// <summary>
    /// Gets or sets the width of the row indicator. This is a dependency property.
    /// </summary>
    public static readonly DependencyProperty RowIndicatorWidthProperty =
        DependencyProperty.Register("RowIndicatorWidth", typeof(double), typeof(Grid), new PropertyMetadata((double)32));

    /// <summary>
    /// Gets or sets the minimum height of grid rows. This is a dependency property.
    /// </summary>
    public static readonly DependencyProperty RowMinHeightProperty =
        DependencyProperty.Register("RowMinHeight", typeof(double), typeof(Grid), new PropertyMetadata((double)16));

		public static readonly DependencyProperty CanAddRowsProperty = DependencyProperty.Register(
			"CanAddRows",
			typeof(bool),
			typeof(Grid),
			new UIPropertyMetadata(false));

    public static readonly DependencyProperty CanRemoveRowsProperty = DependencyProperty.Register(
        "CanRemoveRows",
        typeof(bool),
        typeof(Grid),
        new PropertyMetadata(false));

    public static readonly DependencyProperty CanResetDefaultsProperty = DependencyProperty.Register(
        "CanResetDefaults",
        typeof(bool),
        typeof(Grid),
        new UIPropertyMetadata(false));

    public static readonly DependencyProperty CanAddNewRowProperty = DependencyProperty.Register(
        "CanAddNewRow",
        typeof(bool),
        typeof(Grid),
        new PropertyMetadata(false));

    public static readonly DependencyProperty CanMoveRowsProperty = DependencyProperty.Register(
        "CanMoveRows",
        typeof(bool),
        typeof(Grid),
        new PropertyMetadata(false));

    public static readonly DependencyProperty AllowGroupingProperty = DependencyProperty.Register(
        "AllowGrouping",
        typeof(bool),
        typeof(Grid),
        new PropertyMetadata(false));

    public static readonly DependencyProperty AllowReorderingProperty = DependencyProperty.Register(
        "AllowReordering",
        typeof(bool),
        typeof(Grid),
        new PropertyMetadata(true));

		public static readonly DependencyProperty DisplayRowNumberProperty = DependencyProperty.Register(
			"DisplayRowNumber",
			typeof(bool),
			typeof(Grid),
			new PropertyMetadata(true));

		public static readonly DependencyProperty ShowAutoFilterRowProperty = DependencyProperty.Register(
			"ShowAutoFilterRow",
			typeof(bool),
			typeof(Grid),
			new PropertyMetadata(false));

		public static readonly DependencyProperty ShowSearchPanelProperty = DependencyProperty.Register(
			"ShowSearchPanel",
			typeof(bool),
			typeof(Grid),
			new PropertyMetadata(false));

    public static readonly DependencyProperty ShowColumnHeadersProperty = DependencyProperty.Register(
        "ShowColumnHeaders",
        typeof(bool),
        typeof(Grid),
        new PropertyMetadata(true));
    public static readonly DependencyProperty TranslateColumnHeadersProperty = DependencyProperty.Register(
        "TranslateColumnHeaders",
        typeof(bool),
        typeof(Grid),
        new PropertyMetadata(true));

    public static readonly DependencyProperty EditorShowModeProperty = DependencyProperty.Register(
        "EditorShowMode",
        typeof(EditorShowMode),
        typeof(Grid),
        new PropertyMetadata(EditorShowMode.MouseUpFocused));

    public static readonly DependencyProperty SelectedItemsProperty = DependencyProperty.Register(
        "SelectedItems",
        typeof(IList),
        typeof(Grid),
        new PropertyMetadata(null));

    public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(
        "SelectedItem",
        typeof(object),
        typeof(Grid),
        new PropertyMetadata(null));

	public static readonly DependencyProperty ShowCheckBoxSelectorColumnProperty = DependencyProperty.Register(
		"ShowCheckBoxSelectorColumn",
		typeof(bool),
		typeof(Grid),
		new PropertyMetadata(false));

		public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(
			"IsReadOnly",
			typeof(bool),
			typeof(Grid),
			new PropertyMetadata(false));
    public static readonly DependencyProperty HorizontalScrollBarVisibilityProperty = DependencyProperty.Register(
        "HorizontalScrollBarVisibility",
        typeof(ScrollBarVisibility),
        typeof(Grid),
        new PropertyMetadata(ScrollBarVisibility.Auto));
    public static readonly DependencyProperty EnableImmediatePostingProperty = DependencyProperty.Register(
        nameof(EnableImmediatePosting),
        typeof(bool),
        typeof(Grid),
        new PropertyMetadata(true));

    #endregion

    public event EventHandler<MELVIFENAutoGeneratingColumnEventArgs> AutoGeneratingColumn;
    public event EventHandler<EventArgs<ColumnBase>> ColumnGenerated;


    public GridControl GridControl { get; private set; }

    public TableView View { get; private set; }

    public object ItemsSource
    {
      get { return (object)GetValue(ItemsSourceProperty); }
      set { SetValue(ItemsSourceProperty, value); }
    }



    public bool AutoRefreshWidth
    {
      get { return (bool)GetValue(AutoRefreshWidthProperty); }
      set { SetValue(AutoRefreshWidthProperty, value); }
    }

    public string AutoWidthColumn
    {
      get { return (string)GetValue(AutoWidthColumnProperty); }
      set { SetValue(AutoWidthColumnProperty, value); }
    }

    public double RowIndicatorWidth
    {
      get { return (double)GetValue(RowIndicatorWidthProperty); }
      set { SetValue(RowIndicatorWidthProperty, value); }
    }

    public double RowMinHeight
    {
      get { return (double)GetValue(RowMinHeightProperty); }
      set { SetValue(RowMinHeightProperty, value); }
    }

    public bool CanAddRows
    {
      get { return (bool)GetValue(CanAddRowsProperty); }
      set { SetValue(CanAddRowsProperty, value); }
    }
    
    public bool CanRemoveRows
    {
      get { return (bool)GetValue(CanRemoveRowsProperty); }
      set { SetValue(CanRemoveRowsProperty, value); }
    }

    public bool CanResetDefaults
    {
      get { return (bool)GetValue(CanResetDefaultsProperty); }
      set { SetValue(CanResetDefaultsProperty, value); }
    } 
    
    public bool CanAddNewRow
    {
      get { return (bool)GetValue(CanAddNewRowProperty); }
      set { SetValue(CanAddNewRowProperty, value); }
    }

    public bool CanMoveRows
    {
      get { return (bool)GetValue(CanMoveRowsProperty); }
      set { SetValue(CanMoveRowsProperty, value); }
    }


    public bool AllowGrouping
    {
      get { return (bool)GetValue(AllowGroupingProperty); }
      set { SetValue(AllowGroupingProperty, value); }
    }

    public bool AllowReordering
    {
      get { return (bool)GetValue(AllowReorderingProperty); }
      set { SetValue(AllowReorderingProperty, value); }
    }

	  public bool DisplayRowNumber
	  {
		  get { return (bool)GetValue(DisplayRowNumberProperty); }
		  set { SetValue(DisplayRowNumberProperty, value); }
	  }

	  public bool ShowAutoFilterRow
	  {
		  get { return (bool)GetValue(ShowAutoFilterRowProperty); }
		  set { SetValue(ShowAutoFilterRowProperty, value); }
	  }

	  public bool ShowSearchPanel
	  {
		  get { return (bool)GetValue(ShowSearchPanelProperty); }
		  set { SetValue(ShowSearchPanelProperty, value); }
	  }

    public bool ShowColumnHeaders
    {
      get { return (bool)GetValue(ShowColumnHeadersProperty); }
      set { SetValue(ShowColumnHeadersProperty, value); }
    }
    public bool TranslateColumnHeaders
    {
      get { return (bool)GetValue(TranslateColumnHeadersProperty); }
      set { SetValue(TranslateColumnHeadersProperty, value); }
    }


    public EditorShowMode EditorShowMode
    {
      get { return (EditorShowMode)GetValue(EditorShowModeProperty); }
      set { SetValue(EditorShowModeProperty, value); }
    }


	public IList SelectedItems
	{
		get { return (IList)GetValue(SelectedItemsProperty); }
		set { SetValue(SelectedItemsProperty, value); }
	}

	public object SelectedItem
	{
		get { return GetValue(SelectedItemProperty); }
		set { SetValue(SelectedItemProperty, value); }
	}

	public bool ShowCheckBoxSelectorColumn
	{
		get { return (bool)GetValue(ShowCheckBoxSelectorColumnProperty); }
		set { SetValue(ShowCheckBoxSelectorColumnProperty, value); }
	}

	public bool IsReadOnly
	{
		get { return (bool)GetValue(IsReadOnlyProperty); }
		set { SetValue(IsReadOnlyProperty, value); }
	}

	public ScrollBarVisibility HorizontalScrollbarVisibility
	{
		get { return (ScrollBarVisibility)GetValue(HorizontalScrollBarVisibilityProperty); }
		set { SetValue(HorizontalScrollBarVisibilityProperty, value); }
	}

	public bool EnableImmediatePosting
	{
		get { return (bool)GetValue(EnableImmediatePostingProperty); }
		set { SetValue(EnableImmediatePostingProperty, value); }
	}

    public void AddCellContextMenuEntry(IBarManagerControllerAction item)
    {
      View.RowCellMenuCustomizations.Add(item);
    }

    protected virtual void Grid_AutoGeneratingColumn(object sender, AutoGeneratingColumnEventArgs e)
    {
      try
      {
        MELVIFENAutoGeneratingColumnEventArgs cMELVIFENAutoGeneratingColumnEventArgs = new MELVIFENAutoGeneratingColumnEventArgs(e.Column, GetColumnDescriptor(e.Column));
        if (AutoGeneratingColumn != null)
        {
          AutoGeneratingColumn(sender, cMELVIFENAutoGeneratingColumnEventArgs);
          // The handler's cancel is copied first. A cancelled or handled column skips the default
          // setup, the visibility binding and ColumnGenerated.
          e.Cancel = cMELVIFENAutoGeneratingColumnEventArgs.Cancel;
          if (cMELVIFENAutoGeneratingColumnEventArgs.Cancel || cMELVIFENAutoGeneratingColumnEventArgs.Handled) return;
          AutoGenerateColumn(cMELVIFENAutoGeneratingColumnEventArgs);
        }
        else
        {
          AutoGenerateColumn(cMELVIFENAutoGeneratingColumnEventArgs);
          e.Cancel = cMELVIFENAutoGeneratingColumnEventArgs.Cancel;
        }
        if (!e.Cancel)
        {
          CollectionViewModel cvm = (DataContext as CollectionViewModel);
          if (cvm != null && cvm.Behaviour.HasFlag(eBehaviour.Column))
          {
            // Column visibility follows the view model's IsVisible indexer for this field name. It
            // is one-way, so hiding a column in the grid does not write back.
            Binding binding = new Binding("IsVisible[" + e.Column.FieldName + "]"); binding.Source = DataContext; binding.Mode = BindingMode.OneWay; binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            BindingOperations.SetBinding(e.Column, BaseColumn.VisibleProperty, binding);
          }
          ColumnGenerated?.Invoke(this, new EventArgs<ColumnBase>(e.Column));
        }
      }
      catch (Exception ex) { MELVIFENTrace.Write(ex); }
    }

    /// <summary>
    /// For arrays this is the element type. Otherwise it is the last generic argument, so the
    /// source must be an array or a generic type.
    /// </summary>
    private Type GetUnderlyingType()
    {
      Type type = GridControl.ItemsSource.GetType();
      if (type.IsArray)
        return type.GetElementType();
      Type[] typeParameters = type.GetGenericArguments();
      return typeParameters[typeParameters.Length - 1];
    }

    protected ColumnDescriptor GetColumnDescriptor(ColumnBase column)
    {
      ColumnDescriptor descriptor;
      if (GridControl.ItemsSource is DataTable)
        descriptor = new ColumnDescriptor((GridControl.ItemsSource as DataTable).Columns[column.FieldName]);
      else
      {
        Type type = GetUnderlyingType();

        PropertyInfo pinfo = type.TryGetPropertySafe(column.FieldName);
        // A null descriptor makes AutoGenerateColumn cancel the column.
        if (pinfo == null) return null;
        // Association properties of entities are hidden unless marked as summaries.
        if (type.GetInterface("IEntity") != null && pinfo.IsAssociationOrDummy() &&
            !pinfo.IsDefined(typeof(SummaryAttribute), false)) return null;
        if (pinfo.IsAssociation() && !type.IsInterface) return null;

        descriptor = new ColumnDescriptor(pinfo);
      }
      
      // A read-only grid makes every column read-only, whatever the metadata says.
      if(IsReadOnly)
      {
        descriptor.IsReadOnly = true;
      }
      return descriptor;
    }

    private static FrameworkElementFactory CreateFrameworkElementFactory(HorizontalAlignment horizontalAlignment)
    {
      FrameworkElementFactory f = new FrameworkElementFactory(typeof(TextEdit));
      f.SetValue(TextEdit.NameProperty, "PART_Editor");
      f.SetValue(TextEdit.ShowBorderProperty, false);
      f.SetValue(TextEdit.MarginProperty, new Thickness(2, 0, 2, 0));
      f.SetValue(TextEdit.VerticalContentAlignmentProperty, VerticalAlignment.Center);
      f.SetValue(TextEdit.HorizontalContentAlignmentProperty, horizontalAlignment);
      f.SetBinding(FocusHelper.IsFocusedProperty, new Binding("IsFocusedCell") { Mode = BindingMode.OneWay });
      return f;
    }

    protected void AutoGenerateColumn(MELVIFENAutoGeneratingColumnEventArgs e)
    {
      ColumnDescriptor descriptor = e.ColumnDescriptor;

      if (descriptor == null || !descriptor.IsBrowsable)
      {
        e.Cancel = true;
        return;
      }
      // Cell templates bind to the cell data's Value. For IObservable properties the inner
      // Value.Value is used, so edits reach the observed value.
      string monitor = descriptor.PropertyType.GetInterface("IObservable") != null ? "Value.Value" : "Value";

      if (!descriptor.PropertyType.IsNumeric())
      {
        e.Column.ColumnFilterMode = DevExpress.Xpf.Grid.ColumnFilterMode.DisplayText;
        e.Column.AutoFilterCriteria = DevExpress.Data.Filtering.Helpers.ClauseType.BeginsWith;
      }

      e.Column.ReadOnly = IsReadOnly || descriptor.IsReadOnly;

      if (descriptor.Order != 0)
      {
        e.Column.VisibleIndex = descriptor.Order;
      }

      if(descriptor.PropertyType == typeof(bool) || descriptor.PropertyType == typeof(bool?))
      {
        e.Column.EditSettings = new CheckEditSettings() { IsThreeState = (descriptor.PropertyType == typeof(bool?)), HorizontalContentAlignment = DevExpress.Xpf.Editors.Settings.EditSettingsHorizontalAlignment.Center };
      }
      else if (descriptor.PropertyType.IsNumeric() && !e.Column.ReadOnly)
      {
        if (descriptor.StringFormat == null)
        {
          e.Column.EditSettings = new TextEditSettings();
        }
        else if (descriptor.UseMask)
        {
          e.Column.EditSettings = new TextEditSettings
          {
            MaskType = MaskType.Simple,
            Mask = descriptor.StringFormat.ConvertFormat(),
            MaskUseAsDisplayFormat = true,
          };
        }
        else
        {
          e.Column.EditSettings = new TextEditSettings
          {
            DisplayFormat = descriptor.StringFormat.ConvertFormat(),
          };
        }
      }
      else if (descriptor.PropertyType.IsNumeric(true))
      {
        FrameworkElementFactory f = CreateFrameworkElementFactory(HorizontalAlignment.Right);

        if (e.Column.ReadOnly) f.SetValue(BaseEdit.IsReadOnlyProperty, true);

        if (descriptor.StringFormat != null)
        {
          // With a format, display goes through FormatConverter with the format fixed once.
          // Without one, the binding is two-way and commits when the editor loses focus.
          var binding = new MultiBinding { Converter = new FormatConverter() };
          binding.Bindings.Add(new Binding(monitor));
          binding.Bindings.Add(new Binding() { Source = descriptor.StringFormat, Mode = BindingMode.OneTime });
          f.SetBinding(BaseEdit.EditValueProperty, binding);
        }
        else f.SetBinding(BaseEdit.EditValueProperty, new Binding(monitor) { Mode = BindingMode.TwoWay,
          UpdateSourceTrigger = UpdateSourceTrigger.LostFocus, NotifyOnTargetUpdated = true, NotifyOnSourceUpdated = true });

        if (descriptor.NegativeInRed)
          f.SetBinding(
            Control.ForegroundProperty,
            new Binding(monitor)
            {
              Mode = BindingMode.OneWay,
              Converter = new ValueToForegroundColorConverter()
            });

        // Masks are applied for formats starting with "bp" or "pip", or when the descriptor asks
        // for a mask.
        if (descriptor.StringFormat != null && (descriptor.StringFormat.StartsWith("bp", StringComparison.Ordinal) | descriptor.StringFormat.StartsWith("pip", StringComparison.Ordinal) | descriptor.UseMask))
        {
          f.SetValue(TextEdit.MaskTypeProperty, FormatToMaskTypeConverter.Get(descriptor.StringFormat));
          f.SetValue(TextEdit.MaskProperty, FormatToMaskConverter.Get(descriptor.StringFormat));
          f.SetValue(TextEdit.MaskUseAsDisplayFormatProperty, true);
        }

        e.Column.CellTemplate = new DataTemplate() { VisualTree = f };
      }
      else if (descriptor.PropertyType == typeof(System.Windows.Media.Color) || descriptor.Name == "Color")
      {
        FrameworkElementFactory f = new FrameworkElementFactory(typeof(PopupColorEdit));

        f.SetBinding(PopupColorEdit.ColorProperty, new Binding(monitor) { Converter = new StringToColorConverter(), Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
        f.SetValue(PopupColorEdit.DisplayModeProperty, PopupColorEditDisplayMode.Color);

        e.Column.CellTemplate = new DataTemplate() { VisualTree = f };
      }
      else if (descriptor.PropertyType == typeof(DateTime) || descriptor.PropertyType == typeof(DateTime?))
      {
        e.Column.EditSettings = new DateEditSettings
        {
          MaskType = MaskType.DateTimeAdvancingCaret,
          Mask = descriptor.StringFormat ?? "dd-MMM-yyyy",
          MaskUseAsDisplayFormat = true, 
        };
      }
      else if (descriptor.PropertyType == typeof(System.DateOnly) || descriptor.PropertyType == typeof(System.DateOnly?))
      {
          e.Column.DisplayMemberBinding = new Binding(descriptor.Name) { Converter = new DateOnlyToDateTimeConverter(), Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged };
          e.Column.EditSettings = new DateEditSettings
          {
            MaskType = MaskType.DateTimeAdvancingCaret,
            Mask = descriptor.StringFormat ?? "dd-MMM-yyyy",
            MaskUseAsDisplayFormat = true, 
          };
          // The suffix stops the field name from matching the real property, so values flow only
          // through the converting binding above. Saved layouts and the column lookup in
          // DeserializeGrid key on the suffixed name.
          e.Column.FieldName += "Dummy";
        }
      else if (descriptor.PropertyType == typeof(System.TimeSpan))
      {
        e.Column.DisplayMemberBinding = new Binding(descriptor.Name) { Converter = new TimeSpanToDateTimeConverter(), Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged };
        e.Column.EditSettings = new TextEditSettings
        {
          MaskType = MaskType.DateTimeAdvancingCaret,
          Mask = descriptor.StringFormat ?? "HH:mm:ss",
          MaskUseAsDisplayFormat = true, 
        };
        // Same as for DateOnly: the renamed field leaves the TimeSpan converter binding as the
        // only value path.
        e.Column.FieldName += "Dummy";
      }
      else if (descriptor.PropertyType == typeof(string))
      {
        // A string property named Password is edited through a password box.
        if (descriptor.Name == "Password")
          e.Column.EditSettings = new PasswordBoxEditSettings();
        else if (descriptor.PropertyType == typeof(string))
        {
          e.Column.AutoFilterCriteria = DevExpress.Data.Filtering.Helpers.ClauseType.BeginsWith;
          if (e.Column.ReadOnly)
          {
            e.Column.EditSettings = new TextEditSettings()
            {
              AllowNullInput = true,
              NullValue = descriptor.AllowNull ? null : String.Empty
            };
            if (descriptor.Translate)
            {
              e.Column.EditSettings.DisplayTextConverter = new Translator();
            }
          }
          else if (!String.IsNullOrEmpty(descriptor.EligibleItems))
          {
            ComboBoxEditSettings comboSettings = new ComboBoxEditSettings() { IsTextEditable = false };
            comboSettings.SetBinding(LookUpEditSettingsBase.ItemsSourceProperty, new Binding(descriptor.EligibleItems) { Mode = BindingMode.OneWay });
            e.Column.EditSettings = comboSettings;
          }
          else
            e.Column.EditSettings = new TextEditSettings()
            {
              AllowNullInput = true,
              NullValue = descriptor.AllowNull ? null : String.Empty
            };
        }
        ((GridColumn)e.Column).Validate += MDAnalysisViewDX_Validate;  
      }
      else
      {
        Type observedType = descriptor.PropertyType.GetInterface("IObservable") != null ? descriptor.PropertyType.GetGenericArguments()[0] : null;
        if (observedType != null && (observedType == typeof(string) || observedType.IsEnum || observedType.IsParseable(true)))
        {
          FrameworkElementFactory f = CreateFrameworkElementFactory(HorizontalAlignment.Left);

          if (e.Column.ReadOnly) f.SetValue(BaseEdit.IsReadOnlyProperty, true);
          Binding binding = new Binding(monitor);
          if (observedType.IsParseable(true)) binding.Converter = new TextConverter() { TargetType = observedType };
          else if (observedType.IsEnum) binding.Converter = new EnumConverter() { TargetType = observedType };

          f.SetBinding(BaseEdit.EditValueProperty, binding);
          e.Column.CellTemplate = new DataTemplate() { VisualTree = f };
        }
        else if (typeof(IBindableObject).IsAssignableFrom(descriptor.PropertyType))
        {
          e.Column.DisplayTemplate = GetDisplayTemplate(e.ColumnDescriptor);
          e.Column.EditTemplate = new ControlTemplate() { VisualTree = GetEditTemplate(e.ColumnDescriptor) };
          e.Column.SortMode = ColumnSortMode.Custom;
        }
        else
        {
          Type t = descriptor.PropertyType.IsEnumOrNullableEnum();
          // eSeverity is left out of enum handling and falls to the generic template branch.
          if (t != null && t != typeof(eSeverity))
          {
            if (e.Column.ReadOnly)
            {
              e.Column.EditSettings = new TextEditSettings() {
                AllowNullInput = true,
                NullValue = descriptor.AllowNull ? null : String.Empty
              };
              // Read-only enums show translated text when requested, else EnumConverter's text.
              if (descriptor.Translate)
              {
                e.Column.EditSettings.DisplayTextConverter = new Translator();
              }
              else
              {
                e.Column.EditSettings.DisplayTextConverter = new EnumConverter();
              }
            }
            else if (t.IsDefined(typeof(FlagsAttribute), false))
            {
              e.Column.EditTemplate = new ControlTemplate() { VisualTree = GetEditTemplate(e.ColumnDescriptor) };
            }
            else
            {
              e.Column.EditSettings = new ComboBoxEditSettings() { ItemsSource = Enum.GetValues(t).Cast<Enum>(), IsTextEditable = false };
            }
          }
          else if(descriptor.PropertyType.GetInterface("IFilter") != null)
          {
            DataTemplate headerContentTemplate = new DataTemplate();
            headerContentTemplate.VisualTree = new FrameworkElementFactory(typeof(FilterView));
            DataTemplate filterTemplate = headerContentTemplate;
            e.Column.CellTemplate = new DataTemplate() { VisualTree = GetEditTemplate(descriptor, filterTemplate) };
          }
          else
          {
            DataTemplate headerContentTemplate = null;
            if (e.Column.FieldType == typeof(PortfolioViewModelBase) || e.Column.FieldType == typeof(PortfolioViewModelBaseContainer))
            {
              // FindResource throws when no "ptf" resource is in scope.
              headerContentTemplate = FindResource("ptf") as DataTemplate;
            }
            e.Column.CellTemplate = new DataTemplate() { VisualTree = GetEditTemplate(descriptor, headerContentTemplate) };
          }
        }
      }

      // Filtering is turned off for reference types the grid cannot compare or parse. These are
      // non-numeric, non-string, non-parseable, non-enum types that are not IComparable.
      var xx = !e.Column.FieldType.IsValueType && !e.Column.FieldType.IsNumeric(true) &&
               e.Column.FieldType != typeof(string) &&
               !e.Column.FieldType.IsParseable(true) &&
               !typeof(IComparable).IsAssignableFrom(descriptor.PropertyType) &&
               e.Column.FieldType.IsEnumOrNullableEnum() == null;

      if (xx)
      {
        e.Column.AllowAutoFilter = false;
        e.Column.AllowColumnFiltering = DefaultBoolean.False;
      }
      // Sorting needs both the descriptor's permission and an IComparable type after nullability
      // is removed.
      e.Column.AllowSorting = (descriptor.CanUserSort && typeof(IComparable).IsAssignableFrom(descriptor.PropertyType.GetNonNullableType())) ? DefaultBoolean.True : DefaultBoolean.False;
      e.Column.Header = TranslateColumnHeaders ? descriptor.DisplayName.Translate() : descriptor.DisplayName;
      if (!string.IsNullOrEmpty(descriptor.ToolTip))
      {
        e.Column.HeaderToolTip = descriptor.ToolTip.Translate();
      }
      e.Column.MinWidth = descriptor.MinWidth;
      if (descriptor.Width != 0)
      {
        e.Column.Width = descriptor.Width;
        e.Column.FixedWidth = true;
      }
      // When one auto-width column is named, every other column is fixed, so only that column
      // stretches.
      if (!string.IsNullOrEmpty(AutoWidthColumn) && e.Column.FieldName != AutoWidthColumn)
      {
        e.Column.FixedWidth = true;
      }
      if (descriptor.IsFixed)
      {
        e.Column.Fixed = FixedStyle.Left;
      }

      if (descriptor.IsSummary)
      {
        // Sums the column per group. Example: display name "Notional" with format "N2" gives
        // "Notional: {0:N2}", with the label translated.
        grid.GroupSummary.Add(new GridSummaryItem() { FieldName = descriptor.Name, SummaryType = DevExpress.Data.SummaryItemType.Sum, DisplayFormat = descriptor.DisplayName.Translate() + ": {0:" + descriptor.StringFormat + "}" });
      }

      if (!string.IsNullOrEmpty(descriptor.SortMemberPath))
      {
        e.Column.SortFieldName = descriptor.SortMemberPath;
      }
      // Sort order is set last so it applies to the final sort field chosen above.
      e.Column.SortOrder = descriptor.SortOrder;
    }


    private static FrameworkElementFactory GetEditTemplate(ColumnDescriptor col, DataTemplate contentTemplate = null)
    {
      Binding displayTextBinding = new Binding("Value");
      var isNumeric = col.PropertyType.IsNumeric(true) || col.PropertyType == typeof(FormattedObject<double>) || col.PropertyType == typeof(FormattedObject<decimal>) || col.PropertyType == typeof(Amount);
      var isDateTime = col.PropertyType == typeof(DateTime) || col.PropertyType == typeof(DateTime?);
      // An explicit format wins. Numerics default to N0, which rounds to whole numbers with group
      // separators.
      if (!string.IsNullOrEmpty(col.StringFormat))
      {
        displayTextBinding.StringFormat = col.StringFormat;
      }
      else if (isNumeric)
      {
        displayTextBinding.StringFormat = "N0";
      }
      else if (isDateTime)
      {
        displayTextBinding.StringFormat = col.StringFormat ?? "dd-MMM-yyyy";
          
      }

      FrameworkElementFactory visualTree = null;
      // A supplied content template overrides all type-based choices below.
      if (contentTemplate != null)
      {
        visualTree = new FrameworkElementFactory(typeof(ContentPresenter));
        visualTree.SetValue(ContentPresenter.ContentTemplateProperty, contentTemplate);
        visualTree.SetBinding(ContentPresenter.ContentProperty, displayTextBinding);
      }
      else if (typeof(PropertyViewModel).IsAssignableFrom(col.PropertyType))
      {
        visualTree = new FrameworkElementFactory(typeof(ContentPresenter));
        visualTree.SetValue(ContentPresenter.VerticalAlignmentProperty, VerticalAlignment.Center);
        visualTree.SetBinding(ContentPresenter.ContentProperty, displayTextBinding);
        visualTree.SetValue(ContentPresenter.ContentTemplateSelectorProperty, new TemplateSelector() { ShowBorder = false, IsInGrid = true });
      }
      else if (isNumeric || isDateTime || col.PropertyType == typeof(string) || (col.PropertyType.IsEnumOrNullableEnum() != null) && col.PropertyType != typeof(eSeverity))
      {
        if (col.IsReadOnly)
        {
          visualTree = new FrameworkElementFactory(typeof(TextBlock));
          if (col.Translate)
          {
            if (col.PropertyType == typeof(string) || col.PropertyType.IsEnumOrNullableEnum() != null)
            {
              displayTextBinding.Converter = new Translator();
            }
          }
          visualTree.SetBinding(TextBlock.TextProperty, displayTextBinding);
          visualTree.SetValue(TextBlock.PaddingProperty, new Thickness(4, 0, 4, 0));
          if (isNumeric)
          {
            visualTree.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Right);
          }
          else if (isDateTime)
          {
            visualTree.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Center);
          }
          else
          {
            visualTree.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Left);
          }
          if (isNumeric && col.NegativeInRed)
          {
            visualTree.SetBinding(
              TextBlock.ForegroundProperty,
              new Binding("Value")
              {
                Mode = BindingMode.OneWay,
                Converter = new ValueToForegroundColorConverter()
              });
          }
        }
        else
        {
          Type monitorType = col.PropertyType.IsEnumOrNullableEnum();
          if (monitorType != null && monitorType.IsDefined(typeof(FlagsAttribute), false))
          {
            visualTree = new FrameworkElementFactory(typeof(ComboBoxEditEx));
            visualTree.SetValue(ButtonEdit.IsTextEditableProperty, false);
            Style fixstyle = new Style(typeof(ComboBoxEdit));
            fixstyle.Setters.Add(new Setter(BaseEdit.StyleSettingsProperty, new CheckedComboBoxStyleSettings()));
            visualTree.SetValue(FrameworkElement.StyleProperty, fixstyle);
            // Chosen flags are joined with commas. EnumConcatConverter2 converts between that list
            // and the combined value.
            visualTree.SetValue(LookUpEditBase.SeparatorStringProperty, ",");
            visualTree.SetValue(FrameworkElement.NameProperty, "PART_Editor");
            visualTree.SetValue(LookUpEditBase.ItemsSourceProperty, Enum.GetValues(monitorType).Cast<Enum>().ToArray());

            displayTextBinding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
            displayTextBinding.Converter = new EnumConcatConverter2(monitorType);
            visualTree.SetBinding(BaseEdit.EditValueProperty, displayTextBinding);


            var itemTemplate = new FrameworkElementFactory(typeof(TextBlock));
            itemTemplate.SetBinding(TextBlock.TextProperty, new Binding() { Mode = BindingMode.OneWay, Converter = new Translator() });
            itemTemplate.SetValue(TextBlock.PaddingProperty, new Thickness(4, 0, 4, 0));
            itemTemplate.SetValue(TextBlock.VerticalAlignmentProperty, VerticalAlignment.Center);
            visualTree.SetValue(LookUpEditBase.ItemTemplateProperty, new DataTemplate() { VisualTree = itemTemplate });
          }
        }
      }
      else if (col.PropertyType.IsParseable(true))
      {
        visualTree = CreateFrameworkElementFactory(HorizontalAlignment.Left);
        visualTree.SetValue(BaseEdit.AllowNullInputProperty, true);
        if (col.IsReadOnly) 
        {
          visualTree.SetValue(BaseEdit.IsReadOnlyProperty, true);
        }
        displayTextBinding.Converter = new TextConverter() { TargetType = col.PropertyType };
        displayTextBinding.Mode = BindingMode.TwoWay;
        displayTextBinding.UpdateSourceTrigger = UpdateSourceTrigger.LostFocus;
        displayTextBinding.NotifyOnTargetUpdated = true;
        // Clears any format set above, so TextConverter alone produces the text.
        displayTextBinding.StringFormat = null;
        visualTree.SetBinding(BaseEdit.EditValueProperty, displayTextBinding);
      }

      if (visualTree == null)
      {
        visualTree = new FrameworkElementFactory(typeof(ContentPresenter));
        visualTree.SetBinding(ContentPresenter.ContentProperty, displayTextBinding);
      }
      // Every tree, including the fallback, is centred vertically.
      visualTree.SetValue(BaseEdit.VerticalAlignmentProperty, VerticalAlignment.Center);

      return visualTree;
    }

    private static ControlTemplate GetDisplayTemplate(ColumnDescriptor col)
    {
      // BindableNumeric values are shown with their own Format through FormatConverter.
      bool isNumeric = col.PropertyType.IsGenericType && (col.PropertyType.GetGenericTypeDefinition() == typeof(BindableNumeric<>));
      bool isDate = col.PropertyType == typeof(BindableObject<DateTime>) || col.PropertyType == typeof(BindableDate);
      bool isMulti = col.PropertyType.IsGenericType && (col.PropertyType.GetGenericTypeDefinition() == typeof(BindableMulti<>));
      
        FrameworkElementFactory visualTree = new(typeof(TextBlock));
      if (isNumeric)
      {
        MultiBinding binding = new();
        binding.ValidatesOnDataErrors = true;
        binding.Converter = new FormatConverter();
        binding.Bindings.Add(new Binding("Value.Value"));
        binding.Bindings.Add(new Binding("Value.Format"));
        visualTree.SetValue(TextBlock.MarginProperty, new Thickness(3, 0, 3, 0));
        visualTree.SetBinding(TextBlock.TextProperty, binding);
      }
      else if (isDate)
      {
        Binding binding = new("Value.Value") { ValidatesOnDataErrors = true, StringFormat = col.StringFormat ?? "dd-MMM-yyyy" };
        visualTree.SetBinding(TextBlock.TextProperty, binding);
      }
      else if (col.PropertyType == typeof(BindableObject<bool>) || col.PropertyType == typeof(BindableObject<bool?>))
      {
        Binding binding = new("Value") { ValidatesOnDataErrors = true };
        // The checkbox binds to the whole bindable object, not to its inner value.
        visualTree = new FrameworkElementFactory(typeof(BindableCheckBox));
        visualTree.SetBinding(BindableViewBase.SourceProperty, binding);
      }
      else if(isMulti)
      {
        Binding binding = new("Value.Value") { Converter = new TextMultiConverter(), ValidatesOnDataErrors = true };
        visualTree.SetBinding(TextBlock.TextProperty, binding);
        visualTree.SetValue(TextBlock.MarginProperty, new Thickness(2, 0, 2, 0));
      }
      else
      {
        Binding binding = new("Value.Value") { ValidatesOnDataErrors = true };
        if (col.Translate)
        {
          binding.Converter = new Translator();
        }
        visualTree.SetBinding(TextBlock.TextProperty, binding);
        if (col.PropertyType == typeof(BindableUnderlying))
        {
          visualTree.SetValue(TextBlock.MarginProperty, new Thickness(5, 0, 5, 0));
        }
        else
        {
          visualTree.SetValue(TextBlock.MarginProperty, new Thickness(7, 0, 7, 0));
        }
      }
      visualTree.SetValue(TextBlock.PaddingProperty, new Thickness(2, 0, 2, 0));
      visualTree.SetValue(BaseEdit.VerticalAlignmentProperty, VerticalAlignment.Center);

      if (isNumeric)
      {
        visualTree.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Right);
      }
      else if (isDate || col.PropertyType == typeof(BindableObject<TimeSpan>))
      {
        visualTree.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Center);
      }
      else
      {
        visualTree.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Left);
      }

      // Every display colours its text from Value.IsDefault, whatever the value type.
      visualTree.SetBinding(
        TextBlock.ForegroundProperty,
        new Binding("Value.IsDefault")
        {
          Mode = BindingMode.OneWay,
          Converter = new DefaultToForegroundConverter()
        });
      visualTree.SetBinding(FrameworkElement.ToolTipProperty, new Binding("Value.ToolTip") { Mode = BindingMode.OneWay });

      return new ControlTemplate() { VisualTree = visualTree };
    }

    private void MDAnalysisViewDX_Validate(object sender, GridCellValidationEventArgs e)
    {
      try
      {
        string errorMessage = null;
        e.ErrorContent = errorMessage;
        e.IsValid = errorMessage == null;

      }
      catch (Exception ex) { MELVIFENTrace.Write(ex); }
    }

    #region Row
    private void View_Loaded(object sender, RoutedEventArgs e)
    {
    }

    private void AddRow(object sender, ItemClickEventArgs e)
    {
      try
      {
        GridCellMenuInfo info = View.GridMenu.MenuInfo as GridCellMenuInfo;
        if (info == null || info.Row == null) return;
        // The row handle is used directly as the source index. The two agree only while the view
        // is not sorted, filtered or grouped.
        int dataIndex = info.Row.RowHandle.Value;
        InsertItem(dataIndex);
      }
      catch (Exception ex)
      {
        MELVIFENTrace.Write(ex);
      }
    }

    /// <summary>
    /// Inserts a clone at the same index, so the copy sits above the original. Clone sources are
    /// tried in order: ICloneable, BaseClone, then DataContractClone. An item matching none inserts
    /// nothing.
    /// </summary>
    private void InsertItem(int index)
    {
      if (GridControl.ItemsSource is DataTable)
      {
        var matrixcontribvm = DataContext as IMatrixContribViewModel;
        if (matrixcontribvm != null)
        {
          matrixcontribvm.Items_.Insert(index,((ICloneable)matrixcontribvm.Items_[index]).Clone());
        }
        else
        {
          MarketDataAnalysisViewModel.InsertRow(((DataTable)GridControl.ItemsSource).Rows[index]);
        }
      }
      else
      {
        var source = (IList)GridControl.ItemsSource;
        var cloneable = source[index] as ICloneable;
        if (cloneable != null) source.Insert(index, cloneable.Clone());
        else
        {
          var icrzsr = source[index] as ICRZSerializable;
          if (icrzsr != null)
          {
            source.Insert(index, icrzsr.BaseClone());
          }
          else
          {
            var entity = source[index] as IEntity;
            if (entity != null)
            {
              source.Insert(index, entity.DataContractClone());
            }
          }
        }
      }
    }

    private void RemoveRow(object sender, ItemClickEventArgs e)
    {
      try
      {
        GridCellMenuInfo info = View.GridMenu.MenuInfo as GridCellMenuInfo;
        if (info != null && info.Row != null)
        {
          // The row object is disposed before it is removed from the grid.
          var d = info.Row.Row as IDisposable;
          if (d != null)
            d.Dispose();
          View.DeleteRow(info.Row.RowHandle.Value);
        }
      }
      catch (Exception ex) { MELVIFENTrace.Write(ex); }
    }

    private void View_ValidateRow(object sender, GridRowValidationEventArgs e)
    {
      try
      {
        if (GridControl.ItemsSource is DataTable)
        {
          DataRow row = (((DataRowView)e.Row).Row);
          // A DataTable row is valid only when no field is DBNull, so every column must be filled.
          e.IsValid = !row.ItemArray.OfType<DBNull>().Any();
        }
        else
        {
          var row = e.Row as MELVIFEN.ViewModels.IValidate;
          if (row != null)
            row.Validate();
        }
      }
      catch (Exception ex) { MELVIFENTrace.Write(ex); }
    }

    private void View_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
    {
      // Shows a fixed "Invalid Row" message for any row that fails validation.
      e.ExceptionMode = ExceptionMode.DisplayError;
      e.ErrorText = "Invalid Row";
    }

    #endregion

    #region Column
    private void this_DataContextChanged(object sender, DependencyPropertyChangedEventArgs a)
    {
      try
      {
        var cvm = DataContext as CollectionViewModel;
        if (cvm != null)
          cvm.CollectionChanged += Cvm_CollectionChanged;
      }
      catch (Exception ex) { MELVIFENTrace.Write(ex); }
    }

    private void Cvm_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      try
      {
        // Refitting is posted to the dispatcher so it runs after the grid has taken in the
        // collection change.
        Env.GUI.SafeBeginInvoke(() =>
        {
          if (AutoRefreshWidth)
          {
            View.BestFitColumns();
          }
        });
      }
      catch (Exception ex) { MELVIFENTrace.Write(ex); }
    }

    private void Grid_PastingFromClipboard(object sender, PastingFromClipboardEventArgs e)
    {
      e.Handled = Paste(GridControl, View);
    }

    public static bool Paste(GridControl grid, TableView view)
    {
      try
      {
        var text = Clipboard.GetText();
        // Splitting on both CR and LF and dropping empty entries means CRLF endings and blank
        // lines produce no empty rows.
        var lines = text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
        if (lines.None()) return false;
        // A single cell returns false, so the grid's own paste handles it.
        // Grid_PastingFromClipboard passes the result to e.Handled.
        if (lines.Length == 1 && lines[0].Split('\t').Length == 1) return false;
        // A negative handle means no data row is focused. A one-line paste then sets the current
        // column's auto-filter text.
        if (lines.Length == 1 && view.FocusedRowHandle < 0)
        {
          grid.CurrentColumn.AutoFilterValue = lines[0];
          return true;
        }
        var columns = grid.Columns.Where(e => e.Visible).OrderBy((GridColumn c) => c.VisibleIndex).ToArray();
        // The checkbox selector column is put in front of the visible columns. A first line with
        // exactly one cell per visible column is pasted from the first column. Otherwise cells are
        // pasted from the current column rightwards.
        var selected = grid.CurrentColumn.FieldName == "DX$CheckboxSelectorColumn"
          ? columns.Prepend(grid.CurrentColumn).ToArray()
          : (lines[0].Split('\t').Length == columns.Length)
            ? columns
            : columns.SkipWhile(c => c != grid.CurrentColumn).ToArray();
        // Counts only data rows. The new-item row is not a data row, so it is subtracted when
        // shown. Example: 10 visible rows, focus on row 8 and 5 pasted lines give 8 + 5 - 10 = 3
        // rows to append.
        var numvisiblerows = grid.VisibleRowCount;
        if (view.NewItemRowPosition != NewItemRowPosition.None) numvisiblerows--;
        int numrows;
        // With no data row focused, every pasted line becomes a new row. Otherwise only the lines
        // that run past the last existing row need new rows, and 0 means the paste fits.
        if (view.FocusedRowHandle < 0)
          numrows = lines.Length;
        else
          numrows = Math.Max(0, view.FocusedRowHandle + lines.Length - numvisiblerows);
        if (numrows > 0)
        {
          // Remembers where writing starts. That is the first appended row when nothing was
          // focused, else the focused row. Setting CurrentItem below moves focus away from it.
          int row = view.FocusedRowHandle < 0 ? numvisiblerows : view.FocusedRowHandle;
          var table = grid.ItemsSource as DataTable;
          if (table != null)
            for (var i = 0; i < numrows; i++)
            {
              var r = table.NewRow();
              table.Rows.Add(r);
              var rw = table.DefaultView[table.Rows.IndexOf(r)];
              grid.CurrentItem = rw;
            }
          else
          {
            var cvm = grid.DataContext as CollectionViewModel;
            // The view model's add command is used when it allows adding, so new rows come from it
            // rather than from a bare instance.
            if (cvm != null && cvm.AllowedActions.HasFlag(eAction.Add))
              for (var i = 0; i < numrows; i++)
              {
                cvm.AddCommand.ExecuteSync();
                grid.CurrentItem = cvm.GetLast();
              }
            else
            {
              var source = (IList)grid.ItemsSource;
              // Appended items are built from the list's first generic argument. The list must be
              // generic and its item type must have a parameterless constructor. Otherwise the
              // exception is logged and false is returned.
              var type = grid.ItemsSource.GetType().GetGenericArguments().First();
              for (var i = 0; i < numrows; i++)
              {
                var nr = Activator.CreateInstance(type);
                source.Add(nr);
                grid.CurrentItem = nr;
              }
            }
          }
          // Puts focus back on the start row so the cell loop below writes from there and not from
          // the last appended row.
          view.FocusedRowHandle = row;
        }

        foreach (var line in lines)
        {
          var cell = line.Split('\t');
          int i;
          // Cells beyond the selected columns are dropped. Columns beyond the cells in a line keep
          // their values.
          for (i = 0; i < Math.Min(selected.Length, cell.Length); i++)
          {
            // Wrapped values are set through the wrapper, parsed to its underlying type. Plain
            // cells are parsed to the column's field type.
            var v = grid.GetCellValue(view.FocusedRowHandle, selected[i]) as IBindableObject;
            if (v != null)
              v.SetValueAsObject(cell[i].Parse(v.UndType, false), true);
            else
              grid.SetCellValue(view.FocusedRowHandle, selected[i], cell[i].Parse(selected[i].FieldType, false));
          }
          // Each line goes to the next row, in order.
          view.FocusedRowHandle++;
        }
        grid.RefreshData();
        return true;
      }
      catch (Exception e)
      {
        MELVIFENTrace.Write(e);
        return false;
      }
    }


    private void Paste(object sender, ItemClickEventArgs e)
    {
      Paste(GridControl, View);
    }

    private void View_ShownEditor(object sender, EditorEventArgs e)
    {
      var c = e.Editor as InplaceBaseEdit;
      if (c != null)
        System.Windows.Input.CommandManager.AddPreviewExecutedHandler(c, Editor_PreviewExecuted);
    }

    /// <summary>
    /// A paste in a cell's editor pastes a block of cells into the grid; a single value is left
    /// to the editor (Paste returns false for it).
    /// </summary>
    private void Editor_PreviewExecuted(object sender, ExecutedRoutedEventArgs e)
    {
      if (e.Command == ApplicationCommands.Paste)
        e.Handled = Paste(GridControl, View);
    }
    #endregion

    public RowIndicatorConverter RowIndicatorConverter
    {
      get { return (RowIndicatorConverter)FindResource("RowIndicatorConverter"); }
    }
    public XElement Serialize(string propertyName, MELVIFEN.eSerializationLevel level)
    {
      return SerializeGrid(GridControl, propertyName, level);
    }

    public void Deserialize(XElement xml)
    {
      DeserializeGrid(GridControl, xml);
    }

    public static XElement SerializeGrid(GridControl gridControl, string propertyName, MELVIFEN.eSerializationLevel level)
    {
      // Layout is saved only at the user-specific level. Any other level returns null.
      if (!level.HasFlag(MELVIFEN.eSerializationLevel.UserSpecific))
      {
        return null;
      }
      string xmlStr;
      using (Stream stream = new MemoryStream())
      {
        gridControl.SaveLayoutToStream(stream);
        stream.Position = 0;
        using (StreamReader reader = new StreamReader(stream))
        {
          xmlStr = reader.ReadToEnd();
        }
      }
      var xx = XElement.Parse(xmlStr);
      var cells =
        xx.Elements()
          .First(x_ => x_.Attribute("name")?.Value == "$GridControl")
          .Elements().FirstOrDefault(x_ => x_.Attribute("name")?.Value == "Columns");

      if (cells != null)
      {
        // Row and fixed-position entries are removed from each saved column, so restoring a layout
        // does not reapply them.
        string[] ts = { "GridRow", "Fixed" };
        foreach (var fm in cells.Elements())
        {
          foreach (
            var tg in
              fm.Elements()
                .Join(ts, e => e.Attribute("name")?.Value, s => s, (e, s) => e)
                .ToArray()
            )
            tg.Remove();
          var width = fm.Elements().FirstOrDefault(x_ => x_.Attribute("name")?.Value == "ActualWidth");
          // An unmeasured width is saved as NaN. It is removed so a restore keeps the column's
          // current width.
          if (width != null && width.Value == "NaN")
            width.Remove();
        }
      }

      var xml = new XElement(propertyName);
      xml.Add(xx);
      return xml;
    }

    public static void DeserializeGrid(GridControl gridControl, XElement xml)
    {
      // Snapshots every column's generated settings before the layout is restored and reapplies
      // them after. This keeps templates and editors built in AutoGenerateColumn from being
      // overwritten by the saved layout. Keys are ordinal field names. Every column present after
      // the restore must have existed before, or the lookup throws.
      Dictionary<string, GridColumnTemp> columns = new Dictionary<string, GridColumnTemp>(StringComparer.Ordinal);
      foreach (var gridColumn in gridControl.Columns)
      {
        columns[gridColumn.FieldName] = new GridColumnTemp(gridColumn);
      }
      // Reads the first child element, which is the layout SerializeGrid placed under the property
      // element.
      using (var m = xml.Elements().First().ToString().ToStream())
      {
        gridControl.RestoreLayoutFromStream(m);
      }
      foreach (var gridColumn in gridControl.Columns)
      {
        columns[gridColumn.FieldName].SetColumnProperties(gridColumn);
      }
    }



    public void MoveDown(object sender, RoutedEventArgs e)
    {
      try
      {
        if (SelectedItem != null)
        {
          var elements = (IList)GridControl.ItemsSource;
          var idx = elements.IndexOf(SelectedItem);
          // The last item cannot move down, so this is a no-op.
          if (idx == (elements.Count - 1)) return;
          GridControl.SwapLegs(idx, idx + 1);
          // After the swap the moved item sits at idx + 1. It is reselected in both this control
          // and the grid.
          SelectedItem = elements[idx + 1];
          GridControl.SelectedItem = SelectedItem;
        }
      }
      catch (Exception ex) { MELVIFENTrace.Write(ex); }
    }

    public void MoveUp(object sender, RoutedEventArgs e)
    {
      try
      {
        if (SelectedItem != null)
        {
          var elements = (IList)GridControl.ItemsSource;
          var idx = elements.IndexOf(SelectedItem);
          // The first item cannot move up, so this is a no-op.
          if (idx == 0) return;
          GridControl.SwapLegs(idx, idx - 1);
          SelectedItem = elements[idx - 1];
          GridControl.SelectedItem = SelectedItem;
        }
      }
      catch (Exception ex) { MELVIFENTrace.Write(ex); }
    }


    public void ResetDefaults(object sender, RoutedEventArgs e)
    {
      try
      {
        var res = SelectedItem as MELVIFEN.IResetable;
        if (res != null)
          res.ResetDefaults();
      }
      catch (Exception ex) { MELVIFENTrace.Write(ex); }
    }

    public event EventHandler<RowDoubleClickEventArgs> RowDoubleClick;
    private void View_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
    {
      try
      {
        RowDoubleClick?.Invoke(sender, e);
      }
      catch (Exception ex) { MELVIFENTrace.Write(ex); }
    }

    private void Grid_PreviewMouseDown(object sender, MouseButtonEventArgs e)
    {
      try
      {
        // Runs only while code recording is active. It records the dockable view model and the
        // clicked item with its index.
        if (!CodeRecording.Instance.IsActive) return;

        var vm = grid.DataContext as DockableViewModel;
        if (vm != null)
        {
          CodeRecording.Instance.AddDockable(vm);
        }
        var svm = grid.CurrentItem as StructuredViewModel;
        if (svm != null)
        {
          var property = svm.Properties;
        }
        var ilist = ItemsSource as IList;
        if (ilist != null)
        {
          CodeRecording.Instance.AddItem(grid.CurrentItem as ViewModelBase, ilist.IndexOf(grid.CurrentItem));
        }
      }
      catch (Exception ex) { MELVIFENTrace.Write(ex); }
    }

    private void grid_CustomColumnGroup(object sender, CustomColumnSortEventArgs e)
    {
      try
      {
        // Groups compare values by their text. Null and empty text compare equal.
        e.Result = ((e.Value1 as object)?.ToString() ?? string.Empty).CompareTo((e.Value2 as object)?.ToString() ?? string.Empty); 
        e.Handled = true;
      }
      catch (Exception ex) { MELVIFENTrace.Write(ex); }
    }
  }
}
