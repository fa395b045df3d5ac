namespace MELVIFEN;

public static class eRestructuringExtensions
{
    /// <summary>
    /// The restructuring clause a CDS on the name trades with by default under the 2014 definitions: none for
    /// the CDX indices, modified-modified for the other names.
    /// </summary>
    public static eRestructuring GetDefault(string underlying) =>
        underlying.StartsWith("CDX", StringComparison.OrdinalIgnoreCase) ? eRestructuring.XR14 : eRestructuring.MM14;
}
