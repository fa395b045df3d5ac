// Stand-in for DevExpress WPF: a column's date editor settings.

namespace DevExpress.Xpf.Editors.Settings;

public class DateEditSettings : TextEditSettings
{
}
