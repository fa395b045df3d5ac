namespace IXLATRA.Tools;

using MELVIFEN;
using DevExpress.Xpf.Editors;
using System.Windows;

public partial class BindableOverrideComboBox
{
    /// <summary>
    /// Defaults to true; the XAML passes it through the ShowBorder converter to BorderThickness, so
    /// false hides the border.
    /// </summary>
    public static readonly DependencyProperty ShowBorderProperty = DependencyProperty.Register(nameof(ShowBorder), typeof(bool), typeof(BindableOverrideComboBox), new(true));

    public bool ShowBorder
    {
        get { return (bool)GetValue(ShowBorderProperty); }
        set { SetValue(ShowBorderProperty, value); }
    }

    public BindableOverrideComboBox() { this.InitializeComponent(); this.Init(); }

    private void PART_Editor_Loaded(object sender, RoutedEventArgs e)
    {
    }
}
