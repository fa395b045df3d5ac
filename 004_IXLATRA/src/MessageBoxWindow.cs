using MELVIFEN.ViewModels;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace IXLATRA
{
    /// <summary>
    /// Yes/No dialog. The answer is stored both on the view model and as DialogResult.
    /// </summary>
    public class MessageBoxWindow : Window, System.Windows.Markup.IComponentConnector
    {
        private bool _contentLoaded;

        public MessageBoxWindow()
        {
            InitializeComponent();
        }

        private void No_Click(object sender, RoutedEventArgs e)
        {
            var dataItem = (MessageBoxViewModel)DataContext;
            // Stored on the view model first, so callers holding the view model can read the
            // answer. Setting DialogResult then closes the window and requires ShowDialog.
            dataItem.Result = false;
            DialogResult = dataItem.Result;
        }

        private void Yes_Click(object sender, RoutedEventArgs e)
        {
            var dataItem = (MessageBoxViewModel)DataContext;
            dataItem.Result = true;
            DialogResult = dataItem.Result;
        }

        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "9.0.1.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            var resourceLocater = new System.Uri("/MELVIFEN.UI;V25.0.8.0;component/messageboxwindow.xaml", System.UriKind.Relative);

#line 1 "MessageBoxWindow.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);

#line default
#line hidden
        }

        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "9.0.1.0"), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    {

#line 9 "MessageBoxWindow.xaml"
                        ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.Yes_Click);

#line default
#line hidden
                        break;
                    }

                case 2:
                    {

#line 10 "MessageBoxWindow.xaml"
                        ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.No_Click);

#line default
#line hidden
                        break;
                    }

                default:
                    {
                        this._contentLoaded = true;
                        break;
                    }
            }
        }
    }
}
