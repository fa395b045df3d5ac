namespace MELVIFEN.Data;

/// <summary>
/// The phoenix (autocall) feature of an exotic deal.
/// </summary>
public sealed class MELVIFENPhoenix : MELVIFENSerializableBase
{
}
