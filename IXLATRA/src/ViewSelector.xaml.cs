using MELVIFEN.ViewModels;
using DevExpress.Xpf.Grid;
using System.Windows;

namespace IXLATRA;

/// <summary>
/// Shows a view as a tree to check its screens in: the view's node, and under it a node for each
/// of its screens. Each node's content is a Node whose tag is the view model it stands for.
/// </summary>
public partial class ViewSelector : Window
{
    /// <param name="viewModel">The view; null shows an empty tree.</param>
    public ViewSelector(ContainerViewModel? viewModel)
    {
        InitializeComponent();
        Program.InitializeWindow(this);
        if (viewModel is null)
            return;
        var root = new TreeListNode { Content = new Node(viewModel.GetType().Name, viewModel.Caption, viewModel) };
        foreach (var child in viewModel.Children)
            root.Nodes.Add(new TreeListNode { Content = new Node(child.GetType().Name, child.Caption, child), IsChecked = false });
        tree.View.Nodes.Add(root);
    }

    private void Ok_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = true;
    }

    private void Cancel_Click(object sender, RoutedEventArgs e)
    {
        DialogResult = false;
    }
}
