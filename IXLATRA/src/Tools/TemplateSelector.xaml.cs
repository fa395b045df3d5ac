/*
 * Chooses the editor control for each PropertyViewModel item by building a fresh DataTemplate in
 * code around a single FrameworkElementFactory. The choice follows a fixed chain of type tests,
 * and the first match wins. Password strings and specific bindable types come first, then generic
 * bindable wrappers split by eligible items and value type, and finally a plain ContentPresenter.
 * Most editors get a path-less OneWay binding whose source is the item itself; the rest are linked
 * to the item only through the DataContext they receive as template content.
 */
namespace IXLATRA.Tools
{
    using MELVIFEN.ViewModels;
    using System;
    using System.Collections;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;

    using MELVIFEN;
    using MELVIFEN.Data;

    public class TemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Copied onto every editor built in the generic bindable-wrapper branch through
        /// BindableViewBase.IsInGridProperty.
        /// </summary>
        public bool IsInGrid { get; set; }

        /// <summary>
        /// Copied onto the numeric, 32nds and date editors; defaults to true.
        /// </summary>
        public bool ShowBorder { get; set; } = true;

        /// <summary>
        /// Returns null for a null item. Any other item must be a PropertyViewModel, or the cast
        /// below throws.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item == null)
            {
                return null;
            }

            PropertyViewModel propertyViewModel = (PropertyViewModel)item;

            // No Path is set, so the binding targets the element's DataContext, which inside a
            // DataTemplate is the item itself. The same Binding object is shared by every
            // SetBinding call below.
            Binding binding = new Binding()
            {
                Mode = BindingMode.OneWay
            };

            // This is the runtime type, and the generic-definition checks further down compare it
            // exactly. So they match only the wrapper generics themselves, and a subclass of them
            // falls through to the ContentPresenter.
            var propertyType = propertyViewModel.GetType();

            FrameworkElementFactory factory;


            // Tested first so that a BindableObject<string> whose name ends in Password
            // (case-sensitive) gets BindablePassword and not the BindableTextBox it would reach
            // below. Example: AdminPassword lands here, but adminpassword does not, and neither
            // does a BindableObjectOverride<string>.
            if (!string.IsNullOrEmpty(propertyViewModel.PropertyName) && propertyViewModel.PropertyName.EndsWith("Password", StringComparison.Ordinal) && propertyType == typeof(BindableObject<string>))
            {
                factory = new FrameworkElementFactory(typeof(BindablePassword));
                factory.SetBinding(BindablePassword.SourceProperty, binding);
            }
            else
                if (propertyViewModel is BindableDate)
            {
                factory = new FrameworkElementFactory(typeof(BindableTenorDate));
                factory.SetBinding(BindableTenorDate.SourceProperty, binding);
            }
            else if (propertyViewModel is BindableObject<MELVIFENMarketDataSet>)
            {
                factory = new FrameworkElementFactory(typeof(BindableMarketDataSetView));
                factory.SetBinding(BindableViewBase.SourceProperty, binding);
            }
            else if (propertyViewModel is BindableCounterparty)
            {
                // The selector branches add no binding here, so the item reaches these controls
                // only as their DataContext.
                factory = new FrameworkElementFactory(typeof(CounterpartySelector));
            }
            else if (propertyViewModel is BindableViewFinder)
            {
                factory = new FrameworkElementFactory(typeof(ViewFinderSelector));
            }
            else if (propertyViewModel is BindableTradingVenue)
            {
                factory = new FrameworkElementFactory(typeof(TradingVenueSelector));
            }
            else if (propertyViewModel is IBindableEntity)
            {
                // Any IBindableEntity not caught by a more specific test above lands here, so a
                // new entity type that needs its own editor must be tested before this line.
                factory = new FrameworkElementFactory(typeof(EntitySelector));
            }
            else if (propertyViewModel is BindableUnderlying)
            {
                factory = new FrameworkElementFactory(typeof(BindableUnderlyingView));
                factory.SetBinding(BindableViewBase.SourceProperty, binding);
            }
            else if ((propertyViewModel is BindablePath) || (propertyViewModel is BindableFolder))
            {
                factory = new FrameworkElementFactory(typeof(BindableFileView));
                factory.SetBinding(BindableViewBase.SourceProperty, binding);
            }
            else if (propertyViewModel is XmlFileViewModel)
            {
                factory = new FrameworkElementFactory(typeof(XmlFileView));
            }
            else if (propertyViewModel is FilterViewModel)
            {
                factory = new FrameworkElementFactory(typeof(FilterView));
            }
            else if(propertyViewModel is SourceViewModel)
            {
                factory = new FrameworkElementFactory(typeof(SourceView));
            }
            else if(propertyViewModel is SourceContainer)
            {
                factory = new FrameworkElementFactory(typeof(SourceNameContainerView));
            }
            else if ((propertyViewModel is DockableSourceViewModel) || (propertyViewModel is JobSchedulerSourceViewModel))
            {
                factory = new FrameworkElementFactory(typeof(SourceContainerView));
            }
            else if (propertyViewModel is BindableCalendar)
            {
                factory = new FrameworkElementFactory(typeof(BindableMultiComboBox));
                factory.SetBinding(BindableViewBase.SourceProperty, binding);
            }
            else if (propertyViewModel is BindableNumeric32nds)
            {
                factory = new FrameworkElementFactory(typeof(BindableNumeric32ndsBox));
                factory.SetBinding(BindableViewBase.SourceProperty, binding);
                factory.SetValue(BindableNumeric32ndsBox.ShowBorderProperty, ShowBorder);
                factory.SetBinding(BindableNumeric32ndsBox.SourceProperty, binding);

            }
            else if (propertyViewModel is BindableDatabaseId)
            {
                factory = new FrameworkElementFactory(typeof(BindableTextBox));
                factory.SetBinding(BindableTextBox.SourceProperty, binding);
            }
            else
            {
                // Reached only by these four wrapper generics. The editor then depends first on
                // whether eligible items exist, then on the wrapped value type, then on the
                // property name, and last on whether the wrapper is the plain or override variant.
                if (propertyType.IsGenericType
                    && (propertyType.GetGenericTypeDefinition() == typeof(BindableObject<>)
                        || propertyType.GetGenericTypeDefinition() == typeof(BindableObjectOverride<>)
                        || propertyType.GetGenericTypeDefinition() == typeof(BindableNumeric<>)
                        || propertyType.GetGenericTypeDefinition() == typeof(BindableNumericOverride<>)
                        ))
                {
                    // The wrapped value type, for example double for BindableNumeric<double>.
                    Type valueType = propertyType.GetGenericArguments()[0];

                    // A non-null EligibleItems value means a set of choices, so a combo-style
                    // editor is chosen whatever the value type is. An empty list still counts
                    // here, unlike in the BindableMulti branch.
                    if (propertyType.TryGetPropertySafe("EligibleItems")?.GetValue(propertyViewModel) != null)
                    {
                        // Flags enums get BindableCheckedComboBox, which is also given the enum
                        // type through EnumTypeProperty.
                        if (valueType.IsEnum && valueType.IsDefined(typeof(FlagsAttribute), false))
                        {
                            factory = new FrameworkElementFactory(typeof(BindableCheckedComboBox));
                            factory.SetBinding(BindableCheckedComboBox.SourceProperty, binding);
                            factory.SetValue(BindableCheckedComboBox.EnumTypeProperty, valueType);
                        }
                        else if (((IBindableObject)propertyViewModel).AllowMultipleChoice)
                        {
                            factory = new FrameworkElementFactory(typeof(BindableMultiComboBox));
                            factory.SetBinding(BindableViewBase.SourceProperty, binding);
                        }
                        else if (propertyType.GetGenericTypeDefinition() == typeof(BindableObjectOverride<>))
                        {
                            factory = new FrameworkElementFactory(typeof(BindableOverrideComboBox));
                            factory.SetBinding(BindableViewBase.SourceProperty, binding);
                        }
                        else
                        {
                            factory = new FrameworkElementFactory(typeof(BindableComboBox));
                            factory.SetBinding(BindableViewBase.SourceProperty, binding);
                        }
                    }
                    else if (valueType == typeof(DateTime))
                    {
                        factory = new FrameworkElementFactory(typeof(BindableDatePicker));
                        factory.SetValue(BindableDatePicker.ShowBorderProperty, ShowBorder);
                        factory.SetBinding(BindableDatePicker.SourceProperty, binding);
                    }
                    else if (valueType == typeof(TimeSpan))
                    {
                        factory = new FrameworkElementFactory(typeof(BindableTimeSpan));
                        factory.SetBinding(BindableTimeSpan.SourceProperty, binding);
                    }
                    else if (valueType == typeof(bool) || valueType == typeof(bool?))
                    {
                        factory = new FrameworkElementFactory(typeof(BindableCheckBox));
                        factory.SetBinding(BindableCheckBox.SourceProperty, binding);
                    }
                    else if (valueType == typeof(double) || valueType == typeof(decimal) || valueType == typeof(int) || valueType == typeof(double?) || valueType == typeof(decimal?) || valueType == typeof(int?))
                    {
                        if (propertyType.GetGenericTypeDefinition() == typeof(BindableNumeric<>))
                        {
                            factory = new FrameworkElementFactory(typeof(BindableNumericBox));
                            factory.SetValue(BindableNumericBox.ShowBorderProperty, ShowBorder);
                            factory.SetBinding(BindableNumericBox.SourceProperty, binding);
                        }
                        else
                        {
                            factory = new FrameworkElementFactory(typeof(BindableNumericOverrideBox));
                            factory.SetValue(BindableNumericOverrideBox.ShowBorderProperty, ShowBorder);
                            factory.SetBinding(BindableNumericOverrideBox.SourceProperty, binding);
                        }
                    }
                    else if (valueType == typeof(Amount))
                    {
                        // Amount values get a ReadOnlyTextBox with no binding from this method.
                        factory = new FrameworkElementFactory(typeof(ReadOnlyTextBox));
                    }
                    else if (propertyViewModel.PropertyName == nameof(PlatformViewModel.Comment))
                    {
                        factory = new FrameworkElementFactory(typeof(BindableTextBoxMultiLine));
                        factory.SetBinding(BindableViewBase.SourceProperty, binding);
                    }
                    else if (propertyType.GetGenericTypeDefinition() == typeof(BindableObject<>))
                    {
                        factory = new FrameworkElementFactory(typeof(BindableTextBox));
                        factory.SetBinding(BindableViewBase.SourceProperty, binding);
                    }
                    else
                    {
                        factory = new FrameworkElementFactory(typeof(BindableTextOverrideBox));
                        factory.SetBinding(BindableViewBase.SourceProperty, binding);
                    }

                    // The tooltip text is passed through Translate before it is set; a null or
                    // empty tooltip sets nothing.
                    if (!string.IsNullOrEmpty(propertyViewModel.ToolTip))
                    {
                        factory.SetValue(FrameworkElement.ToolTipProperty, propertyViewModel.ToolTip.Translate());
                    }

                    // Applied to whichever editor this branch chose. No other branch sets
                    // IsInGrid.
                    factory.SetValue(BindableViewBase.IsInGridProperty, IsInGrid);
                }
                else if (propertyType.IsGenericType && propertyType.GetGenericTypeDefinition() == typeof(BindableMulti<>))
                {
                    // Read by reflection because the element type of BindableMulti<> varies.
                    IEnumerable eligableItems = propertyType.TryGetPropertySafe("EligibleItems")?.GetValue(propertyViewModel) as IEnumerable;

                    // MoveNext only checks whether the list holds at least one item. A null or
                    // empty list falls back to BindableTextBoxMulti.
                    if (eligableItems != null && eligableItems.GetEnumerator().MoveNext())
                    {
                        factory = new FrameworkElementFactory(typeof(BindableComboBoxMulti));
                        factory.SetBinding(BindableViewBase.SourceProperty, binding);
                    }
                    else
                    {
                        factory = new FrameworkElementFactory(typeof(BindableTextBoxMulti));
                        factory.SetBinding(BindableViewBase.SourceProperty, binding);
                    }

                    if (!string.IsNullOrEmpty(propertyViewModel.ToolTip))
                    {
                        factory.SetValue(FrameworkElement.ToolTipProperty, propertyViewModel.ToolTip.Translate());
                    }
                }
                else
                {
                    // Any other item becomes plain content, and WPF's normal template lookup for
                    // its type decides how it looks.
                    factory = new FrameworkElementFactory(typeof(ContentPresenter));
                    factory.SetBinding(ContentPresenter.ContentProperty, binding);
                }
            }

            // A new template is built on every call and never cached, so each container gets its
            // own factory tree.
            DataTemplate template = new DataTemplate();
            template.VisualTree = factory;
            return template;
        }
    }
}
