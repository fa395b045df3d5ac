// Stand-in for DevExpress WPF: where a cell's content sits.

namespace DevExpress.Xpf.Editors.Settings;

public enum EditSettingsHorizontalAlignment
{
    Default,
    Center,
}
