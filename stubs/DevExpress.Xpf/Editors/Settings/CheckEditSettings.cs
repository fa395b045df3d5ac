// Stand-in for DevExpress WPF: a column's check box settings.

namespace DevExpress.Xpf.Editors.Settings;

public class CheckEditSettings : BaseEditSettings
{
    public bool IsThreeState { get; set; }
}
