namespace IXLATRA.Tools;

using DevExpress.Xpf.Editors;
using System.Windows;

public partial class BindableNumeric32ndsBox
{
    /// <summary>
    /// Defaults to true; the XAML passes it through the ShowBorder converter to BorderThickness.
    /// </summary>
    public static readonly DependencyProperty ShowBorderProperty = DependencyProperty.Register(nameof(ShowBorder), typeof(bool), typeof(BindableNumeric32ndsBox), new(true));

    public bool ShowBorder
    {
        get { return (bool)GetValue(ShowBorderProperty); }
        set { SetValue(ShowBorderProperty, value); }
    }

    public BindableNumeric32ndsBox() { this.InitializeComponent(); this.Init(); }

    /// <summary>
    /// In a grid, focus and select all on load so typing replaces the current value.
    /// </summary>
    private void PART_Editor_Loaded(object sender, RoutedEventArgs e)
    {
        if (IsInGrid)
        {
            ((TextEdit)sender).Focus();
            ((TextEdit)sender).SelectAll();
        }
    }
}
