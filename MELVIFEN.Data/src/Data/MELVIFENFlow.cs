namespace MELVIFEN.Data;

/// <summary>
/// A flow of a leg given one by one: its notional and, once fixed, the FX rate of its notional.
/// </summary>
public sealed class MELVIFENFlow : MELVIFENSerializableBase
{
    public decimal Notional { get; set; }

    public decimal? FX_Fixing { get; set; }
}
