// Stand-in for DevExpress WPF: the kinds of input mask.

namespace DevExpress.Xpf.Editors;

public enum MaskType
{
    None,
    Simple,
    RegEx,
    Numeric,
    DateTimeAdvancingCaret,
}
