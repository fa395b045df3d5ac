namespace MELVIFEN.Data;

/// <summary>
/// A forward start: the strike is set at the start from the spot or forward fixing, added to it or
/// multiplying it.
/// </summary>
public sealed class MELVIFENForwardStartingParams : MELVIFENSerializableBase
{
    public bool IsForwardStart { get; set; }

    public eSpotForward StrikeRef { get; set; }

    public eAdditiveMultiplicative StrikeType { get; set; }
}
