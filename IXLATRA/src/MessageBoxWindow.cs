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
    public partial class MessageBoxWindow : Window, System.Windows.Markup.IComponentConnector
    {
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
    }
}
