namespace IXLATRA.Tools;

using DevExpress.Xpf.Editors;
using System.Windows;

public partial class BindableNumericBoxEditable
{
    /// <summary>
    /// Defaults to true; the XAML passes it through the ShowBorder converter to BorderThickness.
    /// </summary>
    public static readonly DependencyProperty ShowBorderProperty = DependencyProperty.Register(nameof(ShowBorder), typeof(bool), typeof(BindableNumericBoxEditable), new(true));

    public bool ShowBorder
    {
        get { return (bool)GetValue(ShowBorderProperty); }
        set { SetValue(ShowBorderProperty, value); }
    }

    public BindableNumericBoxEditable() { this.InitializeComponent(); this.Init(); }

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
