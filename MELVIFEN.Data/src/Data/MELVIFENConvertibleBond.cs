namespace MELVIFEN.Data;

/// <summary>
/// The convertible bond feature of a deal.
/// </summary>
public sealed class MELVIFENConvertibleBond : MELVIFENSerializableBase
{
    public double Nominal { get; set; }
}
