namespace MELVIFEN.Data;

/// <summary>
/// Overrides the notional of the schedule period that rolls on Roll_Date.
/// </summary>
public sealed class MELVIFENCustomizedNotional : MELVIFENSerializableBase
{
    public DateTime Roll_Date { get; set; }

    public decimal Notional { get; set; }
}
