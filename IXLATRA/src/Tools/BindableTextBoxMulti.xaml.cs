namespace IXLATRA.Tools;

using DevExpress.Xpf.Editors;
using System.Windows;

public partial class BindableTextBoxMulti
{
    public BindableTextBoxMulti() { this.InitializeComponent(); this.Init(); }

    private void PART_Editor_Loaded(object sender, RoutedEventArgs e)
    {
        // In a grid, focus and select all on load so typing replaces the text.
        if (IsInGrid)
        {
            ((TextEdit)sender).Focus();
            ((TextEdit)sender).SelectAll();
        }
    }
}
