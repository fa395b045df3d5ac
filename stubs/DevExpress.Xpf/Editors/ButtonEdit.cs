// Stand-in for DevExpress WPF: the text editor with buttons.
using System.Windows;

namespace DevExpress.Xpf.Editors;

public class ButtonEdit : TextEdit
{
    public static readonly DependencyProperty IsTextEditableProperty = DependencyProperty.Register(nameof(IsTextEditable), typeof(bool), typeof(ButtonEdit), new PropertyMetadata(true));

    public bool IsTextEditable { get => (bool)GetValue(IsTextEditableProperty); set => SetValue(IsTextEditableProperty, value); }
}
