// Stand-in for DevExpress WPF: a column's combo box settings.

namespace DevExpress.Xpf.Editors.Settings;

public class ComboBoxEditSettings : LookUpEditSettingsBase
{
}
