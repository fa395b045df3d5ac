// Stand-in for DevExpress WPF: a column's text editor settings.
using DevExpress.Xpf.Editors;

namespace DevExpress.Xpf.Editors.Settings;

public class TextEditSettings : BaseEditSettings
{
    public string Mask { get; set; }
    public MaskType MaskType { get; set; }
    public bool MaskUseAsDisplayFormat { get; set; }
}
