using DevExpress.Xpf.Editors;

namespace IXLATRA.Converters
{
    /// <summary>
    /// The kind of input mask of a number column's editor.
    /// </summary>
    public static class FormatToMaskTypeConverter
    {
        /// <summary>Every number format ("N2", "bp2", "pip1"...) takes a numeric mask.</summary>
        public static MaskType Get(string format) => MaskType.Numeric;
    }
}
