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
    public partial class MarketDefinitionView : Window, System.Windows.Markup.IComponentConnector
    {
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
    }
}
