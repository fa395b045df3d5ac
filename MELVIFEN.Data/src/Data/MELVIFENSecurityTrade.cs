namespace MELVIFEN.Data;

/// <summary>
/// The purchase (positive Amount) or sale of an Amount of a security at Price, settling on
/// SettlementDate; Premium, when given, is the cash paid.
/// </summary>
public sealed class MELVIFENSecurityTrade : MELVIFENSerializableBase
{
    public eDealType Type { get; set; }

    public SecurityId SecurityId { get; set; } = new();

    public decimal Amount { get; set; }

    public decimal Price { get; set; }

    public decimal? Premium { get; set; }

    public DateTime SettlementDate { get; set; }
}
