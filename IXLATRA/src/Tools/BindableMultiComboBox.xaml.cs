namespace IXLATRA.Tools;

using MELVIFEN.ViewModels;
using DevExpress.Xpf.Editors;
using System.Windows;

public partial class BindableMultiComboBox
{
    /// <summary>
    /// Defaults to true; the XAML passes it through the ShowBorder converter to BorderThickness.
    /// </summary>
    public static readonly DependencyProperty ShowBorderProperty = DependencyProperty.Register(nameof(ShowBorder), typeof(bool), typeof(BindableMultiComboBox), new(true));

    public bool ShowBorder
    {
        get { return (bool)GetValue(ShowBorderProperty); }
        set { SetValue(ShowBorderProperty, value); }
    }

    public BindableMultiComboBox() { this.InitializeComponent(); this.Init(); }

    private void PART_Editor_PopupClosed(object sender, ClosePopupEventArgs e)
    {
        // Cancelling the popup resets the view-model to its defaults; any exception here,
        // including a Source that is not IBindableObject, is swallowed.
        try { if (e.CloseMode == PopupCloseMode.Cancel) ((IBindableObject)this.Source).ResetDefaults(); }
        catch { }
    }

    private void PART_Editor_Loaded(object sender, RoutedEventArgs e)
    {
        if (IsInGrid)
            ((ComboBoxEdit)sender).Focus();
    }
}
