using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using MELVIFEN;
using MELVIFEN.ViewModels;

namespace IXLATRA
{
    /// <summary>
    /// Gives the view of what a config window or view shows (a dialog's parameters, a deal's clauses, the
    /// user's settings, a screen's settings): a container its ContainerView, a list its CollectionView, any
    /// other view model a form of its fields, one row each: a command as a button, a bindable value under its
    /// title in the editor that TemplateSelector gives it, and a list of view models with each item shown the
    /// same way. The lists of rows are left to the views that show them beside the form.
    /// </summary>
    public class ConfigResourcesSelector : DataTemplateSelector
    {
        /// <summary>
        /// Whether a container too gets a form of its fields (a window's own fields, its ContainerConfig), not its
        /// ContainerView.
        /// </summary>
        public bool FormOfContainer { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item == null)
                return null;
            FrameworkElementFactory factory;
            if (item is ContainerViewModel && !FormOfContainer)
                factory = new FrameworkElementFactory(typeof(Tools.ContainerView));
            else if (item is CollectionViewModel)
                factory = new FrameworkElementFactory(typeof(Tools.CollectionView));
            else
                factory = GetForm(item);
            return new DataTemplate { VisualTree = factory };
        }

        /// <summary>
        /// The form of the view model's fields, in the order its class declares them, each once (not again through
        /// StructuredViewModel's lists of them, Properties and Categories), a container's without its children, macros
        /// and AddChildCommand, which its window shows.
        /// </summary>
        FrameworkElementFactory GetForm(object item)
        {
            var form = new FrameworkElementFactory(typeof(StackPanel));
            foreach (var p in item.GetType().GetInstanceProperties().Where(p => p.GetIndexParameters().Length == 0 && !p.IsDefined(typeof(ParentAttribute), true) && !p.DeclaringType!.IsAssignableFrom(typeof(ContainerViewModel<DockableViewModel>))))
            {
                if (typeof(CollectionViewModel).IsAssignableFrom(p.PropertyType))
                    continue;
                if (typeof(PropertyViewModel).IsAssignableFrom(p.PropertyType))
                {
                    PropertyViewModel field = null;
                    try { field = p.GetValue(item) as PropertyViewModel; }
                    catch (Exception ex) { MELVIFENTrace.Write(ex); }
                    if (field != null)
                        form.AppendChild(GetRow(p.Name, field));
                }
                else if (p.PropertyType.IsGenericType && typeof(IEnumerable<ViewModelBase>).IsAssignableFrom(p.PropertyType))
                {
                    var list = new FrameworkElementFactory(typeof(ItemsControl));
                    list.SetBinding(ItemsControl.ItemsSourceProperty, new Binding(p.Name) { Mode = BindingMode.OneWay });
                    list.SetValue(ItemsControl.ItemTemplateSelectorProperty, this);
                    form.AppendChild(list);
                }
            }
            return form;
        }

        /// <summary>
        /// A command's button, or a value's title and editor (a date range's the form of its fields).
        /// </summary>
        static FrameworkElementFactory GetRow(string name, PropertyViewModel field)
        {
            field.PropertyName ??= name;
            var title = field.Title ?? name;
            if (field is CommandViewModel && title == name && name.EndsWith("Command", StringComparison.Ordinal))
                title = name[..^"Command".Length];
            title = title.Translate();
            if (field is CommandViewModel)
            {
                var button = new FrameworkElementFactory(typeof(Button));
                button.SetBinding(Button.CommandProperty, new Binding(name) { Mode = BindingMode.OneWay });
                button.SetValue(ContentControl.ContentProperty, title);
                button.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Left);
                button.SetValue(FrameworkElement.MarginProperty, new Thickness(2));
                return button;
            }
            var row = new FrameworkElementFactory(typeof(DockPanel));
            var label = new FrameworkElementFactory(typeof(TextBlock));
            label.SetValue(TextBlock.TextProperty, title);
            label.SetValue(FrameworkElement.WidthProperty, 150.0);
            label.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center);
            row.AppendChild(label);
            var editor = new FrameworkElementFactory(typeof(ContentPresenter));
            editor.SetBinding(ContentPresenter.ContentProperty, new Binding(name) { Mode = BindingMode.OneWay });
            // A date range, a field of fields that no editor takes, is a form of its dates and periodicity.
            editor.SetValue(ContentPresenter.ContentTemplateSelectorProperty, field is DateRangeViewModel ? new ConfigResourcesSelector() : new Tools.TemplateSelector());
            row.AppendChild(editor);
            return row;
        }
    }
}
