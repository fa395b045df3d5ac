using MELVIFEN;
using MELVIFEN.ViewModels;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;



namespace IXLATRA;

public partial class JobSchedulerView : Window
{
    private JobSchedulerViewModel? _vm;
    public JobSchedulerView()
    {
        InitializeComponent();
        this.InitializeWindow();


    }

    private void Window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        try
        {
            // A null DataContext leaves _vm null. A DataContext of another type throws, is logged,
            // and _vm keeps its previous value.
            _vm = (JobSchedulerViewModel)DataContext;

        }
        catch (Exception ex)
        {
            MELVIFENTrace.Write(ex);
        }
    }

    private void OpenFile(object sender, RoutedEventArgs e)
    {
        try
        {
            
            // Only the first chosen file is kept; an empty result sets FileName to null.
            _vm.FileName = Env.GUI.OpenFileDialog().FirstOrDefault();

        }
        catch (Exception ex)
        {
            MELVIFENTrace.Write(ex);
        }
    }

    private void OpenViewSelector(object sender, RoutedEventArgs e)
    {
        try
        {
            ViewSelector viewSelector = new ViewSelector(_vm.ViewModel);

            if (viewSelector.ShowDialog() == true)
            {
                var objects = new System.Collections.Generic.List<object>();
                foreach (var node in viewSelector.tree.View.Nodes)
                {
                    // Collects only checked second-level nodes, not the top-level nodes
                    // themselves; null tags are dropped.
                    objects.AddRange(node.Nodes.Where(n => n.IsChecked == true).Select(n => ((MELVIFEN.ViewModels.Node)n.Content).Tag).OfType<object>());
                }
                // The list is replaced only when the selector is confirmed.
                _vm.ViewModelChildren = objects;
            }
        }
        catch (Exception ex)
        {
            MELVIFENTrace.Write(ex);
        }

    }

    private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
    {
        try
        {
            // DialogResult may only be set on a window shown with ShowDialog; setting it here
            // makes ShowDialog return true however the dialog is closed.
            if (this.IsModal()) this.DialogResult = true;
        }
        catch (Exception ex)
        {
            MELVIFENTrace.Write(ex);
        }
    }
}
