namespace MELVIFEN.Data;

/// <summary>
/// The amortization of a leg's notional from Start to End every Period: by an Amount, down to
/// End_Notional or at a Rate, as Type says.
/// </summary>
public sealed class MELVIFENAmortization : MELVIFENSerializableBase
{
    public eAmortization Type { get; set; }

    public DateTime Start { get; set; }

    public DateTime End { get; set; }

    public Period Period { get; set; }

    public decimal? Amount { get; set; }

    public decimal? End_Notional { get; set; }

    public decimal? Rate { get; set; }
}
