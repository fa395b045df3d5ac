// Stand-in for DevExpress WPF: how a formatted cell looks.
using System.Windows.Media;

namespace DevExpress.Xpf.Core.ConditionalFormatting;

public class Format
{
    public Brush Background { get; set; }
}
