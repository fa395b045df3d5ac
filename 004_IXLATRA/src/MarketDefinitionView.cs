using MELVIFEN.ViewModels;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;

namespace IXLATRA
{
    /// <summary>
    /// Dialog for editing a market definition. OK closes it with DialogResult true only when the
    /// definition passes the consistency check.
    /// </summary>
    public class MarketDefinitionView : Window, System.Windows.Markup.IComponentConnector
    {
        internal IXLATRA.Tools.ContainerView container;
        private bool _contentLoaded;

        public MarketDefinitionView()
        {
            InitializeComponent();
            Program.InitializeWindow(this);
        }

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string message;
                // When the check fails, message holds the reason and the window stays open.
                if (((MarketDefinitionViewModel)DataContext).CheckConsistency(out message))
                {
                    // Setting DialogResult closes the window. It throws if the window was not
                    // shown with ShowDialog, and that exception is only traced.
                    DialogResult = true;
                }
                else
                {
                    MessageBox.Show(message, MELVIFEN.Data.Properties.Resources.Error, MessageBoxButton.OK, MessageBoxImage.Hand);
                }
            }
            catch (Exception ex)
            {
                MELVIFEN.MELVIFENTrace.Write(ex);
            }
        }

        private void Window_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // as yields null when DataContext is another type, and CreateRoot then receives
                // null.
                CodeRecording.Instance.CreateRoot((DataContext as MarketDefinitionViewModel));
            }
            catch (Exception ex)
            {
                MELVIFEN.MELVIFENTrace.Write(ex);
            }
        }

        private void Window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            try
            {
                // If DataContext is set to null, this line yields null and the next line throws;
                // the exception is traced.
                var marketDefinitionViewModel = (MarketDefinitionViewModel)DataContext;
                // Initialised only once, so a view model that already has its market view model
                // keeps it.
                if (marketDefinitionViewModel.MarketViewModel is null)
                    marketDefinitionViewModel.InitMarketViewModel(MainViewModel.Instance);
            }
            catch (Exception ex)
            {
                MELVIFEN.MELVIFENTrace.Write(ex);
            }
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // When shown modally, closing by any route, including the title bar, ends with
                // DialogResult true.
                if (Program.IsModal(this))
                    DialogResult = true;
            }
            catch (Exception ex)
            {
                MELVIFEN.MELVIFENTrace.Write(ex);
            }
        }

        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "9.0.1.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }

            _contentLoaded = true;
            var resourceLocater = new System.Uri("/MELVIFEN.UI;V25.0.8.0;component/market/marketdefinitionview.xaml", System.UriKind.Relative);

#line 1 "..\..\..\market\MarketDefinitionView.xaml"
            System.Windows.Application.LoadComponent(this, resourceLocater);

#line default
#line hidden
        }

        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "9.0.1.0")]
        internal global::System.Delegate _CreateDelegate(global::System.Type delegateType, string handler)
        {
            return global::System.Delegate.CreateDelegate(delegateType, this, handler);
        }

        [DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "9.0.1.0"), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            switch (connectionId)
            {
                case 1:
                    {
                        ((IXLATRA.MarketDefinitionView)target).DataContextChanged += new System.Windows.DependencyPropertyChangedEventHandler(this.Window_DataContextChanged);

#line 1 "..\..\..\market\MarketDefinitionView.xaml"
                        ((IXLATRA.MarketDefinitionView)target).PreviewMouseDown += new System.Windows.Input.MouseButtonEventHandler(this.Window_PreviewMouseDown);

#line default
#line hidden

#line 1 "..\..\..\market\MarketDefinitionView.xaml"
                        ((IXLATRA.MarketDefinitionView)target).Closing += new System.ComponentModel.CancelEventHandler(this.Window_Closing);

#line default
#line hidden
                        break;
                    }

                case 2:
                    {
                        this.container = (IXLATRA.Tools.ContainerView)(target);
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
