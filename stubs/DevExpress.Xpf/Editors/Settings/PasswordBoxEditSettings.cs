// Stand-in for DevExpress WPF: a column's password editor settings.

namespace DevExpress.Xpf.Editors.Settings;

public class PasswordBoxEditSettings : TextEditSettings
{
}
