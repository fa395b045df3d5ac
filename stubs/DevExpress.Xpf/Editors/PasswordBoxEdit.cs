// Stand-in for DevExpress WPF: the password editor.

namespace DevExpress.Xpf.Editors;

public class PasswordBoxEdit : TextEdit
{
}
