namespace MELVIFEN.Data;

/// <summary>
/// Whether an equity leg's return includes the dividends.
/// </summary>
public sealed class MELVIFENEquityParams : MELVIFENSerializableBase
{
    public bool IncludeDividends { get; set; }
}
