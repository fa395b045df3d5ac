// Stand-in for DevExpress WPF: the text editor, its text and its input mask.
using System.Windows;

namespace DevExpress.Xpf.Editors;

public class TextEdit : BaseEdit
{
    public static readonly DependencyProperty TextProperty = DependencyProperty.Register(nameof(Text), typeof(string), typeof(TextEdit),
        new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));
    public static readonly DependencyProperty MaskProperty = DependencyProperty.Register(nameof(Mask), typeof(string), typeof(TextEdit));
    public static readonly DependencyProperty MaskTypeProperty = DependencyProperty.Register(nameof(MaskType), typeof(MaskType), typeof(TextEdit));
    public static readonly DependencyProperty MaskUseAsDisplayFormatProperty = DependencyProperty.Register(nameof(MaskUseAsDisplayFormat), typeof(bool), typeof(TextEdit));
    public static readonly DependencyProperty MaxLengthProperty = DependencyProperty.Register(nameof(MaxLength), typeof(int), typeof(TextEdit));
    public static readonly DependencyProperty AcceptsReturnProperty = DependencyProperty.Register(nameof(AcceptsReturn), typeof(bool), typeof(TextEdit));
    public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(object), typeof(TextEdit),
        new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

    public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
    public string Mask { get => (string)GetValue(MaskProperty); set => SetValue(MaskProperty, value); }
    public MaskType MaskType { get => (MaskType)GetValue(MaskTypeProperty); set => SetValue(MaskTypeProperty, value); }
    public bool MaskUseAsDisplayFormat { get => (bool)GetValue(MaskUseAsDisplayFormatProperty); set => SetValue(MaskUseAsDisplayFormatProperty, value); }
    public int MaxLength { get => (int)GetValue(MaxLengthProperty); set => SetValue(MaxLengthProperty, value); }
    public bool AcceptsReturn { get => (bool)GetValue(AcceptsReturnProperty); set => SetValue(AcceptsReturnProperty, value); }
    public object Value { get => GetValue(ValueProperty); set => SetValue(ValueProperty, value); }

    /// <summary>
    /// Nothing to select in a control that shows no text box.
    /// </summary>
    public void SelectAll() { }
}
