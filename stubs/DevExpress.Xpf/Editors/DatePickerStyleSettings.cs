// Stand-in for DevExpress WPF: the date editor's style settings.

namespace DevExpress.Xpf.Editors;

public class DatePickerStyleSettings : BaseEditStyleSettings
{
}
