namespace IXLATRA.Tools;

/// <summary>
/// Which fields of a <see cref="MELVIFENPropertyGridControl"/> are sized to their contents.
/// </summary>
public enum eFieldSizingMode
{
    All
}
