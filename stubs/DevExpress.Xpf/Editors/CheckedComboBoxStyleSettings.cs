// Stand-in for DevExpress WPF: the combo box's style settings for a list of check boxes.

namespace DevExpress.Xpf.Editors;

public class CheckedComboBoxStyleSettings : BaseEditStyleSettings
{
}
