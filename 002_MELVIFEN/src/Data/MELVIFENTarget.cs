namespace MELVIFEN.Data;

/// <summary>
/// The target redemption feature of an exotic deal.
/// </summary>
public sealed class MELVIFENTarget : MELVIFENSerializableBase
{
}
