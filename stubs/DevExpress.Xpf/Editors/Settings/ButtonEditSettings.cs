// Stand-in for DevExpress WPF: a column's button editor settings.

namespace DevExpress.Xpf.Editors.Settings;

public class ButtonEditSettings : TextEditSettings
{
    public bool IsTextEditable { get; set; } = true;
}
