namespace MELVIFEN.Data;

/// <summary>
/// When the FX rate that sets a leg's notional is fixed: Gap before the start, on Calendar, on the fixing Ref.
/// </summary>
public sealed class MELVIFENNotionalFixingParams : MELVIFENSerializableBase
{
    public Calendar Calendar { get; set; }

    public Period Gap { get; set; }

    public string Ref { get; set; }
}
