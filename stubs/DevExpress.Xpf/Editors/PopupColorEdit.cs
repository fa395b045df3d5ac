// Stand-in for DevExpress WPF: the colour picker.
using System.Windows;
using System.Windows.Media;

namespace DevExpress.Xpf.Editors;

public class PopupColorEdit : PopupBaseEdit
{
    public static readonly DependencyProperty ColorProperty = DependencyProperty.Register(nameof(Color), typeof(Color), typeof(PopupColorEdit),
        new FrameworkPropertyMetadata(Colors.Transparent, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
    public static readonly DependencyProperty DisplayModeProperty = DependencyProperty.Register(nameof(DisplayMode), typeof(PopupColorEditDisplayMode), typeof(PopupColorEdit));

    public Color Color { get => (Color)GetValue(ColorProperty); set => SetValue(ColorProperty, value); }
    public PopupColorEditDisplayMode DisplayMode { get => (PopupColorEditDisplayMode)GetValue(DisplayModeProperty); set => SetValue(DisplayModeProperty, value); }
}
