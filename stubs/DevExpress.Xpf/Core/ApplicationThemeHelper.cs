// Stand-in for DevExpress WPF: the name of the application's theme; the stand-in draws no themes, so the name is only kept.

namespace DevExpress.Xpf.Core;

public static class ApplicationThemeHelper
{
    public static string ApplicationThemeName { get; set; }

    public static void UpdateApplicationThemeName() { }
}
