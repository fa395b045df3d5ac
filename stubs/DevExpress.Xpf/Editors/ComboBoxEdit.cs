// Stand-in for DevExpress WPF: the combo box.

namespace DevExpress.Xpf.Editors;

public class ComboBoxEdit : LookUpEditBase
{
}
