// Stand-in for DevExpress WPF: the base of an editor's style settings.
using System.Windows;

namespace DevExpress.Xpf.Editors;

public class BaseEditStyleSettings : DependencyObject
{
}
