namespace IXLATRA.Tools;

using System.Windows;

public partial class BindableTenorDate
{
    public BindableTenorDate() { this.InitializeComponent(); this.Init(); }

    private void PART_Editor_Loaded(object sender, RoutedEventArgs e)
    {
        // In a grid, focus and select all on load so typing overwrites the whole masked date.
        if (IsInGrid)
        {
            ((DevExpress.Xpf.Editors.TextEdit)sender).Focus();
            ((DevExpress.Xpf.Editors.TextEdit)sender).SelectAll();
        }
    }
}
