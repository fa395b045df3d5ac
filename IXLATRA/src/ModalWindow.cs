using MELVIFEN.ViewModels;
using IXLATRA.Tools;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;

namespace IXLATRA
{
    /// <summary>
    /// Hosts any view with OK and Cancel. Given a TaskCompletionSource, it reports the outcome
    /// through the task and closes itself; otherwise it must be shown with ShowDialog and reports
    /// through DialogResult.
    /// </summary>
    public partial class ModalWindow : Window, System.Windows.Markup.IComponentConnector
    {
        /// <summary>
        /// Caption text, defaulting to "OK". It is a dependency property so markup can bind it.
        /// </summary>
        public static readonly System.Windows.DependencyProperty OKProperty = System.Windows.DependencyProperty.Register("OK", typeof(string), typeof(ModalWindow), new PropertyMetadata("OK"));
        private readonly Cursor _cursor;
        private readonly TaskCompletionSource<bool> _task;

        public string OK
        {
            get
            {
                return (string)GetValue(OKProperty);
            }
            set
            {
                SetValue(OKProperty, value);
            }
        }

        public ModalWindow(FrameworkElement view, string title, TaskCompletionSource<bool> task = null)
        {
            InitializeComponent();
            Title = title;
            content.Content = view;
            // The window shares the hosted view's DataContext, so bindings in the window resolve
            // against the same view model.
            DataContext = view.DataContext;

            Program.InitializeWindow(this);

            if (task is not null)
            {
                _task = task;
            }
            else
            {
                // In dialog mode any override cursor, such as a busy cursor, is saved and cleared
                // while the dialog is up. Close(bool) restores it.
                _cursor = Mouse.OverrideCursor;
                Mouse.OverrideCursor = null;
            }
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            Close(false);
        }

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            Close(true);
        }

        private void Close(bool res)
        {
            if (_task is not null)
            {
                // SetResult throws InvalidOperationException if the task has already completed.
                _task.SetResult(res);
                Close();
            }
            else
            {
                // The cursor is restored before DialogResult closes the window. In task mode the
                // cursor is never touched.
                Mouse.OverrideCursor = _cursor;
                DialogResult = res;
            }
        }

        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "9.0.1.0")]
        internal global::System.Delegate _CreateDelegate(global::System.Type delegateType, string handler)
        {
            return global::System.Delegate.CreateDelegate(delegateType, this, handler);
        }
    }
}
