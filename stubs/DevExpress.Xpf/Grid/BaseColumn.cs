// Stand-in for DevExpress WPF: the base of a column: whether it shows, and its header.
using System.Windows;

namespace DevExpress.Xpf.Grid;

public class BaseColumn : FrameworkContentElement
{
    public static readonly DependencyProperty VisibleProperty = DependencyProperty.Register(nameof(Visible), typeof(bool), typeof(BaseColumn), new PropertyMetadata(true));

    public bool Visible { get => (bool)GetValue(VisibleProperty); set => SetValue(VisibleProperty, value); }
    public object Header { get; set; }
    public object HeaderToolTip { get; set; }
    public double Width { get; set; } = double.NaN;
    public double MinWidth { get; set; }
    public bool FixedWidth { get; set; }
    public FixedStyle Fixed { get; set; }
    public int VisibleIndex { get; set; } = -1;
}
