// Stand-in for DevExpress WPF: the date editor, and the mask settings its XAML sets.
using System.Windows;

namespace DevExpress.Xpf.Editors;

public class DateEdit : PopupBaseEdit
{
    public static readonly DependencyProperty MaskAutoCompleteProperty = DependencyProperty.Register(nameof(MaskAutoComplete), typeof(AutoCompleteType), typeof(DateEdit));
    public static readonly DependencyProperty MaskAutomaticAppendFirstPromptCharProperty = DependencyProperty.Register(nameof(MaskAutomaticAppendFirstPromptChar), typeof(bool), typeof(DateEdit));
    public static readonly DependencyProperty MaskSaveLiteralProperty = DependencyProperty.Register(nameof(MaskSaveLiteral), typeof(bool), typeof(DateEdit));

    public AutoCompleteType MaskAutoComplete { get => (AutoCompleteType)GetValue(MaskAutoCompleteProperty); set => SetValue(MaskAutoCompleteProperty, value); }
    public bool MaskAutomaticAppendFirstPromptChar { get => (bool)GetValue(MaskAutomaticAppendFirstPromptCharProperty); set => SetValue(MaskAutomaticAppendFirstPromptCharProperty, value); }
    public bool MaskSaveLiteral { get => (bool)GetValue(MaskSaveLiteralProperty); set => SetValue(MaskSaveLiteralProperty, value); }
}
