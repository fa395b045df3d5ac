using MELVIFEN.Data;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using DevExpress.Xpf.Grid;

namespace IXLATRA.Tools
{
    /// <summary>
    /// Interaction logic for MarketDataSetSelector.xaml
    /// </summary>
    public partial class MarketDataSetSelector : Window
    {
        public MarketDataSetSelector()
        {            
            InitializeComponent();
            // Runs after InitializeComponent so the XAML content already exists.
            Program.InitializeWindow(this);
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the window. It throws unless the window was opened with
            // ShowDialog.
            DialogResult = false;
        }

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }

        private void Help_Click(object sender, RoutedEventArgs e)
        {
            // Opens the market sets documentation view when a DocViewModel instance exists.
            MELVIFEN.Tools.ExecuteSafely(() =>
            {
                var doc = MELVIFEN.ViewModels.DocViewModel.Instance;
                if (doc != null)
                {
                    doc.AddChild(new MELVIFEN.ViewModels.MarketSetsDocViewModel());
                    var ctx = doc.Context;
                    // Prevents the container from being added twice when help is opened again.
                    if (!ctx.Containers.Contains(doc)) ctx.Containers.Add(doc);
                }
            });            
        }

        private void TreeListView_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Double-clicking a node accepts the dialog.
            DialogResult = true;
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
			DialogResult = true;
        }
    }
}
