// Stand-in for DevExpress WPF: the base of a column's editor settings.
using System.Windows;
using System.Windows.Data;

namespace DevExpress.Xpf.Editors.Settings;

public class BaseEditSettings : FrameworkContentElement
{
    public bool AllowNullInput { get; set; }
    public object NullValue { get; set; }
    public string DisplayFormat { get; set; }
    public IValueConverter DisplayTextConverter { get; set; }
    public EditSettingsHorizontalAlignment HorizontalContentAlignment { get; set; }
}
