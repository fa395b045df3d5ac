/*
 * Builds WPF editors for a leg view model's properties and lays them out as label/editor rows in a
 * two-column grid. BuildGrid adds one row per property, with a label in column 0 and an element
 * from GetElement in column 1. GetElement chooses the object that owns the property: the reference
 * leg, the leg itself, a sub-object for dotted paths, or the deal. GetEditTemplate then picks the
 * control from the property's type and name. Editors that are not bound to the deal pass the
 * clicked leg to CodeRecording on mouse down, and AddViewCustomizedNotionalsButton appends a row
 * that opens the notional window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

using MELVIFEN;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;
using IXLATRA.Tools;
using Grid = System.Windows.Controls.Grid;

namespace IXLATRA
{
	internal static class LegFactory
	{

		/// <summary>
		/// Returns a ContentPresenter whose Content is its own DataContext, so the template's
		/// bindings on the property name resolve against the chosen owner object. Row and column
		/// are applied as Grid attached properties only when they are given.
		/// </summary>
		public static FrameworkElement GetElement(LegViewModel lvm, string propertyPath,
			int? row, int? column)
		{
			ContentPresenter element = new ContentPresenter();

			// property might be multilevel
			string[] path = propertyPath.Split('.');
			string propertyName;
			Type propertyType;
			// A single-segment path chooses its owner in a fixed order: reference-leg properties
			// of a multi-leg first, then names known on the leg, schedule or forward-start models,
			// and the deal for everything else.
			if (path.Length == 1)
			{
				// Some properties do not exist on the spread deals and must be taken on their ref.
				// All others may or may not exist on their ref. For example accrues on Ccy1 and spreads on each leg
				// Some exist on both the spread deal and its ref. We use the spread deal in this case.
				// We want spread deal and each ref to be entereable
				if (lvm is LegMLViewModel mlRef && (mlRef.PropertiesFromRefLeg.Contains(propertyPath) || propertyPath.StartsWith("Amort", StringComparison.Ordinal))) // partial property of spread deal take on ref
				{
					// For a LegMLViewModel, names in PropertiesFromRefLeg and any name starting
					// with "Amort" bind to RefLeg, even when the leg also recognises them.
					element.DataContext = mlRef.RefLeg;
				}
				else if (LegViewModel.AllProperties.Contains(propertyPath) || LegViewModel.AllProperties.Contains(propertyPath + "_")
					|| ScheduleParamsViewModel.AllProperties.Contains(propertyPath) 
					|| ForwardStartingParamsViewModel.AllProperties.Contains(propertyPath)
					|| propertyPath.StartsWith("Amort", StringComparison.Ordinal) || propertyPath.StartsWith("Notional_Fixing", StringComparison.Ordinal))
				{
					// A field named after a type carries an underscore on the leg (Period is Period_).
					element.DataContext = lvm;
				}
				else
				{
					// Names not recognised at leg level bind to the deal, and those editors get no
					// mouse-down handler below.
					element.DataContext = lvm.DealRef;
				}

				// Reflection runs on the runtime type of the chosen owner. If the exact name is
				// not found there, the same name with a trailing underscore is tried.
				PropertyInfo pi = element.DataContext.GetType().TryGetPropertySafe(propertyPath) ?? element.DataContext.GetType().GetPropertySafe(propertyPath + "_");
				propertyName = pi.Name;
				propertyType = pi.PropertyType;
			}
			else
			{
				// For a dotted path, the owner is the object reached through the first segment and
				// the binding name is the second segment. The type comes from resolving the whole
				// path on the leg.
				PropertyAccessor<LegViewModel> pa1 = PropertyAccessor<LegViewModel>.GetPropertyAccessor(path[0]);
				element.DataContext = pa1.GetObject(lvm);
				propertyName = path[1];
				PropertyAccessor<LegViewModel> pa2 = PropertyAccessor<LegViewModel>.GetPropertyAccessor(propertyPath);
				propertyType = pa2.PropertyType;
			}
			element.Content = element.DataContext;
			element.ContentTemplate = GetEditTemplate(propertyName, propertyType);
			element.VerticalAlignment = VerticalAlignment.Center;

			// This is a reference comparison: only elements whose context is the deal object
			// itself skip the recording handler.
			if (element.DataContext != lvm.DealRef)
			{
				element.PreviewMouseDown += Cc_PreviewMouseDown;
			}

			if (row != null)
				Grid.SetRow(element, (int)row);

			if (column != null)
				Grid.SetColumn(element, (int)column);

			return element;
		}

		/// <summary>
		/// Finds the leg from the sender's context: either the context is a LegViewModel, or it is
		/// a MultiPropertyViewModel whose Parent is one. Other contexts are ignored, and exceptions
		/// are logged without being rethrown.
		/// </summary>
		private static void Cc_PreviewMouseDown(object sender, MouseButtonEventArgs e)
		{
			try
			{
				object soxDataContext = ((FrameworkElement)sender).DataContext;
				LegViewModel lvm = soxDataContext as LegViewModel;
				if (!(soxDataContext is LegViewModel))
				{
					lvm = (soxDataContext as MultiPropertyViewModel)?.Parent as LegViewModel;
				}
				if (lvm != null)
				{
					CodeRecording.Instance.AddLeg(lvm);
				}

			}
			catch (System.Exception ex)
			{
				MELVIFENTrace.Write(ex);
			}
		}



		/// <summary>
		/// Adds one 20-pixel row per entry, empty entries included, so row index i always matches
		/// properties[i] and labels[i]. An empty entry leaves a blank row.
		/// </summary>
		public static void BuildGrid(Grid grid, double width1, double width2, LegViewModel leg, IList<string> properties,
			IList<string> labels = null)
		{
			// Label bindings such as "X.IsEnabled" resolve against the leg through this inherited
			// DataContext.
			grid.DataContext = leg;

			for (int i = 0; i < properties.Count; i++)
			{
				grid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(20) });
			}
			grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(width1) });
			grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(width2) });

			if (labels == null)
			{
				// With no labels given, each property name serves as its own label.
				labels = properties.ToArray();
			}

			for (int i = 0; i < properties.Count; i++)
			{
				if (!string.IsNullOrEmpty(properties[i]))
				{
					// Missing or null label entries fall back to the property name. The text after
					// the last dot is then translated, so "A.Start" shows the translation of
					// "Start" followed by a colon.
					string label = (labels.Count > i ? labels[i] : null) ?? properties[i];
					string[] labelElements = label.Split('.');
					label = labelElements[labelElements.Length - 1];
					label = label.Translate();
					Label lab = new Label() { Content = label, ContentStringFormat = "{0}:", VerticalAlignment = VerticalAlignment.Center, Padding = new Thickness(0) };
					// The label is enabled or disabled together with the property's IsEnabled flag
					// on the leg.
					lab.SetBinding(UIElement.IsEnabledProperty, new Binding(properties[i] + ".IsEnabled") { Mode = BindingMode.OneWay });

					Grid.SetRow(lab, i);
					grid.Children.Add(lab);
				}
			}
			for (int i = 0; i < properties.Count; i++)
			{
				if (!string.IsNullOrEmpty(properties[i]))
				{
					// Editors are added in a second pass and go in column 1 on the same row index
					// as their label.
					grid.Children.Add(GetElement(leg, properties[i], i, 1));
				}
			}
		}

		/// <summary>
		/// Appends a 28-pixel row after the existing rows, so calling it after BuildGrid places the
		/// button under the property rows. Its enabled state follows Amort_Start.IsEnabled on the
		/// grid's context.
		/// </summary>
		public static void AddViewCustomizedNotionalsButton(Grid grid)
		{
			ButtonWithIcon button = new ButtonWithIcon { IconSource = "history.png", Content= MELVIFEN.Data.Properties.Resources.View_Customize_Notionals };
			button.Click += Button_Click;
			button.SetBinding(UIElement.IsEnabledProperty, new Binding("Amort_Start.IsEnabled") { Mode = BindingMode.OneWay });

			grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(28) });

			Grid.SetRow(button, grid.RowDefinitions.Count - 1);
			Grid.SetColumnSpan(button, 2);
			grid.Children.Add(button);

		}

		private static void Button_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// The casts require the button's inherited context to be a leg whose DealRef is a
				// DealMultiLegViewModel. Otherwise the exception is caught and logged.
				DealMultiLegViewModel dealMl = (DealMultiLegViewModel)((LegViewModel)((Control)sender).DataContext).DealRef;

				dealMl.NotionalCollection.ShowWindow(true, eWindow.CustomizedNotionals, MELVIFEN.Data.Properties.Resources.Customized_Notionals);
				// When the window call returns, the flag becomes true if at least one notional is
				// not at its default.
				dealMl.HasCustomizedNotionals.Value = dealMl.NotionalCollection.Any(n => !n.Notional.IsDefault);
			}
			catch (System.Exception ex)
			{
				MELVIFENTrace.Write(ex);
			}

		}

		/// <summary>
		/// Exact types are checked first: a date gets a tenor-date control, an underlying gets its
		/// view, and a calendar gets a multi-combo. For BindableObject&lt;T&gt;, the choice depends
		/// on T and then the name. For BindableNumeric&lt;T&gt;, only the name "Strike" gets an
		/// editable box.
		/// </summary>
		public static DataTemplate GetEditTemplate(string propertyName, Type propertyType)
		{
			Binding binding = new Binding(propertyName) { Mode = BindingMode.OneWay };
			FrameworkElementFactory feSelector = null;

			if (propertyType == typeof(BindableDate))
			{
				feSelector = new FrameworkElementFactory(typeof(BindableTenorDate));
				feSelector.SetBinding(BindableViewBase.SourceProperty, binding);
			}
			else if (propertyType == typeof(BindableUnderlying))
			{
				feSelector = new FrameworkElementFactory(typeof(BindableUnderlyingView));
				feSelector.SetBinding(BindableViewBase.SourceProperty, binding);
			}
			else if (propertyType == typeof(BindableCalendar))
			{
				feSelector = new FrameworkElementFactory(typeof(BindableMultiComboBox));
				feSelector.SetBinding(BindableViewBase.SourceProperty, binding);
			}
			else if (propertyType.IsGenericType && propertyType.GetGenericTypeDefinition() == typeof(BindableObject<>))
			{
				Type propType = propertyType.GetGenericArguments()[0];
				// Order matters: a bool property gets a checkbox even if its name contains
				// "Calendar" or "Gap".
				if (propType == typeof(bool) || propType == typeof(bool?))
				{
					feSelector = new FrameworkElementFactory(typeof(BindableCheckBox));
					feSelector.SetBinding(BindableViewBase.SourceProperty, binding);
				}
				else if (propertyName.Contains("Calendar"))
				{
					feSelector = new FrameworkElementFactory(typeof(BindableMultiComboBox));
					feSelector.SetBinding(BindableViewBase.SourceProperty, binding);
				}
				else if (propertyName.Contains("Gap"))
				{
					feSelector = new FrameworkElementFactory(typeof(BindableTextBox));
					feSelector.SetBinding(BindableViewBase.SourceProperty, binding);
				}
				else
				{
					feSelector = new FrameworkElementFactory(typeof(BindableComboBox));
					feSelector.SetBinding(BindableViewBase.SourceProperty, binding);
				}
			}
			else if (propertyType.IsGenericType && propertyType.GetGenericTypeDefinition() == typeof(BindableNumeric<>))
			{
				if (propertyName == "Strike")
				{
					feSelector = new FrameworkElementFactory(typeof(BindableNumericBoxEditable));
				}
				else 
				{
					feSelector = new FrameworkElementFactory(typeof(BindableNumericBox));
				}
				feSelector.SetBinding(BindableViewBase.SourceProperty, binding);
			}


			// Background comes from the property's IsEnabled through the application resource
			// "LegPropertyEnabledConverter". FindResource throws if that key is absent.
			feSelector.SetBinding(Control.BackgroundProperty, new Binding(propertyName + ".IsEnabled")
			{
				UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
				Converter = (IValueConverter)Application.Current.FindResource("LegPropertyEnabledConverter")
			});
			feSelector.SetBinding(FrameworkElement.ToolTipProperty, new Binding(propertyName + ".ToolTip")
			{
				Mode = BindingMode.OneWay,
				UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged
			});

			feSelector.SetValue(BindableViewBase.IsInGridProperty, true);

			// Each ContentPresenter creates its own control instance from this factory-based
			// template.
			DataTemplate dataTemplate = new DataTemplate();
			dataTemplate.VisualTree = feSelector;

			return dataTemplate;
		}

	}

}
