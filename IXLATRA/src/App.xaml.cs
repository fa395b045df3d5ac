/*
 * Application class that sets the theme, configures global services at startup and closes the data
 * connection on exit. OnStartup installs a trace listener, culture-aware formatting, handlers for
 * unhandled dispatcher, thread and task exceptions, select-all behaviour for every
 * AutoSelectTextBox, and DevExpress grid and deserialization settings. The remaining handlers are
 * wired from XAML. They run solver actions from a numeric editor's context menu, refresh combo box
 * items when their lists open, show market status and edit windows, and pass clicked commands,
 * items and properties to CodeRecording.Instance. Most handlers trace their exceptions instead of
 * rethrowing them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using DevExpress.Utils;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.Serialization;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.PivotGrid;
using MELVIFEN;
using MELVIFEN.Data;
using MELVIFEN.ViewModels;
using Button = System.Windows.Controls.Button;
using ComboBox = System.Windows.Controls.ComboBox;
using Label = System.Windows.Controls.Label;
using MenuItem = System.Windows.Controls.MenuItem;
using TextBox = System.Windows.Controls.TextBox;

namespace IXLATRA
{
    /// <summary>Custom <see cref="T:System.Windows.Controls.TextBox"/> which select all its text when it gets focus.</summary>
    public class AutoSelectTextBox : TextBox
    { }

    /// <summary>Interaction logic for App.xaml</summary>
    public partial class App : Application
    {
        /// <summary>
        /// The lambda is the factory handed to the cache: it builds a MarketStatusView whose
        /// DataContext is the given view model, and Label_MouseDoubleClick looks views up through
        /// the cache's indexer.
        /// </summary>
        public static Cache<MarketStatusViewModelBase, MarketStatusView> MarketStatusCache { get; } = new(vm => new MarketStatusView { DataContext = vm });

        public App()
        {
            // Set in the constructor, before any window is created.
            ApplicationThemeHelper.ApplicationThemeName = "Seven";
        }

        /// <summary>
        /// Builds a new SolverViewModel on the leg's deal without attaching it to the deal, and
        /// runs it synchronously. The clicked property's name must parse as an eSolverSource
        /// member; otherwise the parse throws and the error is traced.
        /// </summary>
        private void Solve(object sender, RoutedEventArgs e)
        {
            try
            {
                var (var, lvm) = ExtractFromRightClick(sender);
                var solver = new SolverViewModel(lvm.DealRef, null, null);
                solver.SourceProperty.Value = (eSolverSource)Enum<eSolverSource>.Parse(var.PropertyName);
                solver.SelectedSourceProperties = new LegPropertyDecorator[] { new LegPropertyDecorator(var, lvm) }.ToList<object>();
                solver.SolveCommand.ExecuteSync();
            }
            catch (Exception ex) { MELVIFENTrace.Write(ex); }
        }

        /// <summary>
        /// Unlike Solve, this replaces deal.Solver and shows it. The old solver's settings are kept
        /// by serializing it at Defaults level and restoring that XML into the new one. The
        /// selection is the source property whose Leg is this leg, or null if none matches.
        /// </summary>
        private void OpenSolver(object sender, RoutedEventArgs e)
        {
            try
            {
                var (var, lvm) = ExtractFromRightClick(sender);
                var deal = lvm.DealRef;
                var xml = deal.Solver?.Serialize("solver", eSerializationLevel.Defaults);
                deal.Solver = new SolverViewModel(deal, null, null);
                if (xml != null)
                {
                    deal.Solver.Deserialize(xml);
                }
                deal.Solver.SourceProperty.Value = (eSolverSource)Enum<eSolverSource>.Parse(var.PropertyName);
                deal.Solver.SelectedSourceProperties = new List<object> { deal.Solver.SourceProperties.FirstOrDefault(a => a.Leg == lvm) };
                deal.Solver.ShowWindow(true, eWindow.MDIChild, "Solver");
            }
            catch (Exception ex) { MELVIFENTrace.Write(ex); }
        }

        /// <summary>
        /// The menu item's DataContext is the TextEdit, and the TextEdit's DataContext is the
        /// numeric property. The walk climbs visual parents until one's DataContext is a
        /// LegViewModel, as in a leg form, or a grid RowData, whose Row is the leg. If no ancestor
        /// matches or a parent is not a FrameworkElement, this throws, and the callers trace it.
        /// </summary>
        private static (BindableNumeric<decimal> var, LegViewModel lvm) ExtractFromRightClick(object sender)
        {
            var te = (TextEdit)((FrameworkElement)sender).DataContext;
            var pvm = (BindableNumeric<decimal>)te.DataContext;
            var fe = (FrameworkElement)System.Windows.Media.VisualTreeHelper.GetParent(te);
            while (!(fe.DataContext is LegViewModel) && !(fe.DataContext is RowData))
            {
                fe = (FrameworkElement)System.Windows.Media.VisualTreeHelper.GetParent(fe);
            }
            var lvm = fe.DataContext as LegViewModel ?? (LegViewModel)((RowData)fe.DataContext).Row;
            return (pvm, lvm);
        }

        private void Application_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            // Leaving Handled false lets WPF still treat the exception as unhandled after the
            // message box.
            e.Handled = false;
            // Unwraps at most two levels. For A wrapping B wrapping C, C's message is shown; for A
            // wrapping B, B's; for A alone, A's.
            var inner = e.Exception.InnerException?.InnerException ?? e.Exception.InnerException ?? e.Exception;
            MessageBox.Show(inner.Message, "Unhandled_Dispatcher_Exception", MessageBoxButton.OK, MessageBoxImage.Error);
        }

        // Closing
        protected override void OnExit(ExitEventArgs e)
        {
            try
            {
                // The null-conditional skips closing when no data service was created. The finally
                // block runs base.OnExit even if closing throws.
                Env.DataService?.CloseConnection();
            }
            finally
            {
                base.OnExit(e);
            }
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            // MELVIFENTrace's messages reach the log window.
            System.Diagnostics.Trace.Listeners.Add(new LogTraceListener());
            // WPF formats bound values with en-US unless Language is overridden; this makes every
            // element use the current culture's tag.
            FrameworkElement.LanguageProperty.OverrideMetadata(typeof(FrameworkElement), new FrameworkPropertyMetadata(XmlLanguage.GetLanguage(CultureInfo.CurrentCulture.IetfLanguageTag)));

            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            TaskScheduler.UnobservedTaskException += TaskScheduler_UnobservedTaskException;

            // Class handlers cover every AutoSelectTextBox instance without per-instance wiring.
            // GotFocus handles keyboard focus, and PreviewMouseDown handles clicks.
            EventManager.RegisterClassHandler(typeof(AutoSelectTextBox), UIElement.GotFocusEvent, new RoutedEventHandler(this.TextBox_GotFocus));
            EventManager.RegisterClassHandler(typeof(AutoSelectTextBox), UIElement.PreviewMouseDownEvent, new RoutedEventHandler(this.TextBox_PreviewMouseDown));

            PivotGridControl.DefaultDataProcessingEngine = DataProcessingEngine.Optimized;
            DXGridDataController.DisableThreadingProblemsDetection = true;

            // Enables DevExpress's restricted deserialization mode, then adds the assembly
            // containing LoginViewModel to its allowed list so that assembly's types are still
            // accepted.
            DeserializationSettings.EnableSafeDeserialization();

            DeserializationSettings.RegisterTrustedAssembly(typeof(LoginViewModel).Assembly);
        }

        private static void TaskScheduler_UnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs e)
        {
            // Marks the task's exception as observed so the runtime's unobserved-exception policy
            // does not act on it; it is not shown or logged.
            e.SetObserved();
        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // Shows the full ToString, including the stack trace, whereas the dispatcher handler
            // shows only a message.
            MessageBox.Show(((Exception)e.ExceptionObject).ToString(), "Unhandled_Thread_Exception", MessageBoxButton.OK, MessageBoxImage.Error);
        }

        void TextBox_GotFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                ((TextBox)sender).SelectAll();
                e.Handled = true;
            }
            catch (Exception ex) { MELVIFENTrace.Write(ex); }
        }

        void TextBox_PreviewMouseDown(object sender, RoutedEventArgs e)
        {
            try
            {
                TextBox tb = (TextBox)sender;
                // Only the click that gives the box focus selects all and is swallowed; later
                // clicks reach the box normally and place the caret.
                if (!tb.IsFocused)
                {
                    tb.Focus();
                    tb.SelectAll();
                    e.Handled = true;
                }
            }
            catch (Exception ex) { MELVIFENTrace.Write(ex); }
        }

        private void EditMarket(object sender, RoutedEventArgs e)
        {
            try
            {
                var b = (Button)sender;
                // The dialog shares the button's DataContext and blocks until closed.
                var w = new MarketDefinitionView { DataContext = b.DataContext };
                w.ShowDialog();
            }
            catch (Exception ex) { MELVIFENTrace.Write(ex); }
        }

        private void Application_Activated(object sender, EventArgs e)
        {
        }

        private void ComboBox_DropDownOpened(object sender, EventArgs e)
        {
            try
            {
                var cb = (ComboBox)sender;
                var expr = cb.GetBindingExpression(ItemsControl.ItemsSourceProperty);
                // Re-reads ItemsSource from its source each time the list opens, so the items
                // reflect current values even without a change notification. A combo box without
                // that binding makes expr null, and the resulting exception is traced.
                expr.UpdateTarget();
            }
            catch (Exception ex) { MELVIFENTrace.Write(ex); }
        }

        private void ComboBoxEdit_PopupOpened(object sender, RoutedEventArgs e)
        {
            try
            {
                var cb = (ComboBoxEdit)sender;
                var expr = cb.GetBindingExpression(LookUpEditBase.ItemsSourceProperty);
                // The same refresh for DevExpress ComboBoxEdit, whose items property is
                // LookUpEditBase.ItemsSourceProperty.
                expr.UpdateTarget();
            }
            catch (Exception ex) { MELVIFENTrace.Write(ex); }
        }

        private void Label_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                var msw = MarketStatusCache[(MarketStatusViewModelBase)((Label)sender).DataContext];
                msw.Show();
                // Activate brings the window to the front when it was already shown.
                msw.Activate();
            }
            catch (Exception ex) { MELVIFENTrace.Write(ex); }
        }

        private void Button_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // A command that is not a CommandViewModel is passed as null.
                CodeRecording.Instance.AddCommand(((Button)sender).Command as CommandViewModel);
            }
            catch (Exception ex) { MELVIFENTrace.Write(ex); }
        }

        private void MenuItem_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Menu items record only a command parameter, and only while recording is active
                // and a parameter is set.
                if (!CodeRecording.Instance.IsActive) return;
                var mi = (ICommandSource)sender;
                if (mi.CommandParameter != null)
                {
                    CodeRecording.Instance.SetCommandParameter(mi.CommandParameter);
                }
            }
            catch (Exception ex) { MELVIFENTrace.Write(ex); }
        }

        private void Item_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                CodeRecording.Instance.AddItem(((FrameworkElement)sender).DataContext as ViewModelBase);
            }
            catch (Exception ex) { MELVIFENTrace.Write(ex); }
        }

        private void BarButtonItem_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                var b = ((DevExpress.Xpf.Bars.BarButtonItemLinkControl)sender).ButtonItem;
                // Unlike plain buttons, a bar button is recorded only when its item exists and has
                // a command parameter.
                if (b != null && b.CommandParameter != null)
                {
                    CodeRecording.Instance.AddCommand(b.Command as CommandViewModel, b.CommandParameter);
                }
            }
            catch (Exception ex) { MELVIFENTrace.Write(ex); }
        }

        private void RiskTransformation_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                RiskTransformationViewModel a = (RiskTransformationViewModel)((FrameworkElement)sender).DataContext;
                CodeRecording.Instance.AddItem(a);
                // The transformation is recorded first, then its IsApplied property.
                CodeRecording.Instance.AddProperty(a.IsApplied);
            }
            catch (Exception ex) { MELVIFENTrace.Write(ex); }
        }

        private void OnAppStartup_UpdateThemeName(object sender, StartupEventArgs e)
        {
            ApplicationThemeHelper.UpdateApplicationThemeName();
        }
    }
}
